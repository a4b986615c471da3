/*
 * The figures' reactions, the face choice, the stage HUD, aim and follow, the GUI
 * fitted to the screen and the scene effects.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// Checks the scripts that react to the static flags of fireeee, HealthBar and Capult, the face
/// choice, the HUD labels and crosshair, tilt and camera follow, screen fitting, scene effects, and
/// a few small scripts. Tests share static state. Calm clears the flags after each scene is built
/// and before its first frame. Faces builds the face scene into the fields chooser and change, and
/// Hud builds the HUD on one object. Each test then sets flags, touches or clicks, runs frames, and
/// reads animations played, sounds, active states, positions and drawn labels.
/// </summary>
public class SceneTests : Play
{
    /// <summary>
    /// This clears every fireeee, HealthBar and Capult flag these tests set, so a loop pass or an
    /// earlier test cannot leave a figure mid-reaction. Tests call it after Scene and before the
    /// first frame.
    /// </summary>
    static void Calm()
    {
        fireeee.LegDeads = fireeee.HandDeads = fireeee.BodyDeads = fireeee.M1HDead = false;
        fireeee.Over = fireeee.WinOk = fireeee.Lose = fireeee.FireOk = false;
        fireeee.HBodyOk = fireeee.HDeadOk = fireeee.RatTrue = false;
        fireeee.WinTrue = fireeee.DeadTrue = fireeee.LoseTrue = false;
        fireeee.Life = 0;
        HealthBar.ManDead = false;
        Capult.HeadHit = Capult.BloodTag = false;
    }

    [Fact]
    public void TheFigurePlaysEachReactionOnceAndHitsEndTheStage()
    {
        // Each entry holds the flag to raise, the one clip the figure should play, and the sound
        // it should make. A null sound means no sound, and then Over must also stay false.
        foreach (Tuple<Action, string, string> reaction in new[]
        {
            Tuple.Create<Action, string, string>(() => fireeee.LegDeads = true, "LegDead", "Leg"),
            Tuple.Create<Action, string, string>(() => fireeee.HandDeads = true, "HandDead", "Hand"),
            Tuple.Create<Action, string, string>(() => fireeee.BodyDeads = true, "BodyDead2", "Body"),
            Tuple.Create<Action, string, string>(() => fireeee.M1HDead = true, "HeadDead22", "Body"),
            Tuple.Create<Action, string, string>(() => fireeee.WinOk = true, "LoseAn", null),
            Tuple.Create<Action, string, string>(() => fireeee.Lose = true, "WinDance", null),
        })
        {
            SFirstManAn figure = null;
            Scene(() =>
            {
                figure = Add<SFirstManAn>("Figure");
                figure.LegSound = Clip<AudioClip>("Leg");
                figure.HandSound = Clip<AudioClip>("Hand");
                figure.BodySound = Clip<AudioClip>("Body");
            });
            Calm();
            // One calm frame first, so the figure's first frame passes before any flag is up.
            Host.Frame();
            reaction.Item1();
            // Two frames with the flag still up must still give one play of the clip and one
            // sound, not one per frame.
            Host.Frames(2);
            Assert.Equal(new[] { reaction.Item2 }, figure.animation.played);
            Assert.Equal(reaction.Item3 == null ? new string[0] : new[] { reaction.Item3 }, Played(figure));
            // Only the hit reactions, which have a sound, end the stage. The win and lose
            // reactions do not set Over.
            Assert.Equal(reaction.Item3 != null, fireeee.Over);
        }
    }

    [Fact]
    public void TheOtherFiguresReactToTheirFlags()
    {
        ShotManAn shooter = null;
        ManAn man = null;
        GameObject walks = null, ratWalks = null;
        HeadP spray = null;
        Scene(() =>
        {
            shooter = Add<ShotManAn>("Shooter");
            man = Add<ManAn>("Man");
            ManWalks walker = Add<ManWalks>("Walker");
            walker.Walks = walks = Child(walker.gameObject, "Walks");
            ratWalks = Thing("RatWalks");
            Add<RatWalk>("Rat").Walks = ratWalks;
            spray = Add<HeadP>("Spray");
            // The blood prefab is tagged Blood so Count can see each copy the wound makes.
            Add<CapultBlood>("Wound").Blood = Host.Prefab(Thing("Blood", "Blood"));
        });
        Calm();
        Host.Frame();
        // With every flag clear, the shooter and the man are each expected to play their idle
        // clip.
        Assert.Equal("Idle01", shooter.animation.played.Last());
        Assert.Equal("idle", man.animation.played.Last());

        fireeee.HBodyOk = true;
        fireeee.FireOk = true;
        Host.Frame();
        Assert.Equal("IdleShot", shooter.animation.played.Last());
        Assert.Equal("Shot", man.animation.played.Last());
        // This raises the death flags together; both figures are expected to react to them within
        // two frames.
        fireeee.Life = 3;
        HealthBar.ManDead = true;
        Host.Frames(2);
        // HDead plays only once across both frames, although ManDead stays true.
        Assert.Equal(1, shooter.animation.played.Count(clip => clip == "HDead"));
        Assert.True(fireeee.Over);
        // HandDead is the man's last clip, and nothing is queued after it.
        Assert.Equal(new[] { "HandDead" }, man.animation.played.SkipWhile(clip => clip != "HandDead"));

        // These four flags together drive the walker, the rat, the spray and the wound in one
        // pass.
        fireeee.WinTrue = fireeee.RatTrue = Capult.HeadHit = Capult.BloodTag = true;
        Host.Frames(2);
        // The walker's Walks child has been detached from its parent.
        Assert.Null(walks.transform.parent);
        Assert.False(ratWalks.active);
        Assert.True(spray.particleSystem.isPlaying);
        // Exactly one copy is made, and BloodTag being false afterwards shows the flag was used
        // up.
        Assert.Equal(1, Count("Blood"));
        Assert.False(Capult.BloodTag);
    }

    [Fact]
    public void TheShooterDiesOnceOnAHeadHit()
    {
        ShotManAn shooter = null;
        Scene(() => shooter = Add<ShotManAn>("Shooter"));
        Calm();
        Host.Frame();
        fireeee.HDeadOk = true;
        Host.Frames(2);
        // Only the idle clip and one HDead, with the flag held for two frames.
        Assert.Equal(new[] { "Idle01", "HDead" }, shooter.animation.played);
        Assert.True(fireeee.Over);
    }

    /// <summary>
    /// These are filled by Faces when its scene loads, so tests can reach the built objects.
    /// </summary>
    FaceChoose chooser;
    FaceChange change;

    // Face n's button lies at x 50n to 50n + 50 along the bottom; faces 2 to 8 start hidden.
    void Faces(bool skip)
    {
        Scene(() =>
        {
            chooser = Add<FaceChoose>("Faces");
            chooser.NoFaceChoose = skip;
            chooser.FaceGui = Thing("FaceGui");
            for (int n = 1; n <= 8; n++)
            {
                GUITexture button = Add<GUITexture>("Face0" + n + "Button");
                button.pixelInset = new Rect(50 * n, 0, 50, 50);
                // FaceChoose has one field per face, so each button and picture is set through
                // reflection by its name.
                typeof(FaceChoose).GetField("Face0" + n + "Button").SetValue(chooser, button);
                if (n > 1)
                    typeof(FaceChoose).GetField("Face0" + n + "Gui").SetValue(chooser, new GameObject("Face0" + n + "Gui") { active = false });
            }
            change = Add<FaceChange>("Player");
            change.Stand = true;
            change.Face2Stand = new GameObject("Face2Stand") { active = false };
        });
    }

    [Fact]
    public void UnlockedFacesAreOfferedAndATouchChoosesOne()
    {
        // With only level6go set, the test expects face 2 to be offered and face 3 to stay hidden.
        LoadStage.level6go = 1;
        Faces(false);
        Host.Frame();
        Assert.True(chooser.Face02Gui.active);
        Assert.False(chooser.Face03Gui.active);
        // x 175 lies on face 3's button (150 to 200), which is locked here, so the touch must
        // choose nothing and leave the chooser open.
        Touch(175, 25);
        Host.Frame();
        Assert.False(FaceChoose.Face03C);
        Assert.True(chooser.FaceGui.active);

        // x 125 lies on face 2's button (100 to 150).
        Touch(125, 25);
        Host.Frame();
        Assert.True(FaceChoose.Face02C);
        Assert.False(chooser.FaceGui.active);
        // The player's face 2 stand turns on one frame after the choice.
        Host.Frame();
        Assert.True(change.Face2Stand.active);
        // FaceChooseOk is still false 0.4 s after that frame and true by 0.5 s. By then the chosen
        // face's picture is hidden as well.
        Seconds(0.4f);
        Assert.False(FaceChoose.FaceChooseOk);
        Seconds(0.1f);
        Assert.True(FaceChoose.FaceChooseOk);
        Assert.False(chooser.Face02Gui.active);
    }

    [Fact]
    public void NoFaceChooseSkipsTheChoice()
    {
        Faces(true);
        Host.Frame();
        Assert.True(FaceChoose.FaceChooseOk);
        Assert.False(chooser.FaceGui.active);
        // x 75 is face 1's button, but with NoFaceChoose set, touches are expected to be ignored.
        Touch(75, 25);
        Host.Frame();
        Assert.False(FaceChoose.Face01C);
    }

    static GameObject Hud(bool skipStart)
    {
        GameObject hud = Thing("Hud");
        hud.AddComponent<KinText>();
        hud.AddComponent<Wind>();
        hud.AddComponent<ZomTarget>();
        hud.AddComponent<LevelGui>();
        hud.AddComponent<DesInFo>().des = skipStart;
        // Cross and CrossHair get one texture, so both draws carry the label Cross.
        Texture2D cross = new Texture2D(64, 64) { name = "Cross" };
        hud.AddComponent<Cross>().crosshairTexture = cross;
        hud.AddComponent<CrossHair>().crosshairTexture = cross;
        return hud;
    }

    [Fact]
    public void TheHudShowsKnivesWindKillsTheStageAndTheStartButton()
    {
        Scene(() => Hud(false));
        fireeee.Kin = 3;
        fireeee.Drift = -2;
        fireeee.WinS = 1;
        CreateZomNew.AllZom = 4;
        CreateWiz.CreateWizInt = 1;
        Level1.level = 7;
        CrossHair.OriginalOn = true;
        Host.Frame();
        // The empty label is the start button. Cross appears twice because OriginalOn lets both
        // crosshair scripts draw.
        Assert.Equal(new[] { "x3", "Wind-2", "1/5", "Level7", "", "Cross", "Cross" }, Shown());
        // At 480 by 800, a 64-pixel crosshair centred on the screen sits at ((480 - 64) / 2, (800
        // - 64) / 2) = (208, 368).
        Assert.True(GUI.screen.Where(drawn => drawn.label == "Cross").All(drawn => drawn.rect.Equals(new Rect(208, 368, 64, 64))));
        Assert.False(DesInFo.InFo1);
        // The start button has an empty label, so it is clicked by that label. Once InFo1 is set,
        // it is no longer drawn.
        Click("");
        Assert.True(DesInFo.InFo1);
        Host.Frame();
        Assert.DoesNotContain("", Shown());
    }

    [Fact]
    public void ScoreModeAndLateStagesShowLessAndDesSkipsTheStart()
    {
        ScoreMode.ScoreMode1 = true;
        SLevel1.levels = 20;
        CrossHair.OriginalOn = false;
        Screen.width = 720;
        Screen.height = 1200;
        Scene(() => Hud(true));
        Host.Frame();
        // Drift is not set in this test, so any Wind label is compared as Wind0. Score mode drops
        // the knife and kill labels, and with OriginalOn false only one cross is drawn.
        Assert.Equal(new[] { "Wind0", "Level20", "Cross" }, Shown().Select(label => label.StartsWith("Wind") ? "Wind0" : label));
        // At 720 by 1200 the 64-pixel cross grows by 720 / 480 = 1.5 to 96, and centring gives
        // ((720 - 96) / 2, (1200 - 96) / 2) = (312, 552).
        Assert.Equal(new Rect(312, 552, 96, 96), Drawn("Cross"));
        // des set to true marks the start info as seen before any click.
        Assert.True(DesInFo.InFo1);
    }

    [Fact]
    public void TiltTurnsTheViewUntilTheStageIsOverAndTheFollowerEasesToItsTarget()
    {
        Tilt tilt = null;
        SmoothFollow2D follower = null;
        Scene(() =>
        {
            tilt = Add<Tilt>("View");
            tilt.BloodGui2 = Thing("BloodGui2");
            follower = Add<SmoothFollow2D>("Camera");
            follower.target = Thing("Player", x: 10, y: 5, z: 3).transform;
        });
        fireeee.Over = false;
        Input.acceleration = new Vector3(0.5f, 0, 0);
        Seconds(3);
        // The tilt of 0.5 over a step of 0.02 at speed 2500, plus 15, pitches the view 40 degrees.
        Assert.InRange(tilt.transform.forward.y, -0.65f, -0.63f);
        Assert.InRange(follower.transform.position.x, 9.9f, 10.1f);
        Assert.InRange(follower.transform.position.y, 4.9f, 5.1f);
        // The follower matches the target's x and y but keeps its z at 0, not the target's 3.
        Assert.Equal(0, follower.transform.position.z);

        fireeee.Over = true;
        Quaternion held = tilt.transform.rotation;
        Input.acceleration = new Vector3(0, 0.5f, 0);
        Seconds(1);
        Input.acceleration = Vector3.zero;
        // While Over is true, a tilt on another axis must leave the rotation exactly as held.
        Assert.Equal(held, tilt.transform.rotation);
    }

    [Fact]
    public void ActiveGuiElementsAreFittedFromTheLayoutToTheScreen()
    {
        Screen.width = 960;
        Screen.height = 2400;
        GUITexture shown = null, hidden = null;
        GUIText text = null;
        Scene(() =>
        {
            Add<Screenss>("Fit");
            shown = Add<GUITexture>("Button");
            hidden = Add<GUITexture>("Hidden");
            shown.pixelInset = hidden.pixelInset = new Rect(10, 20, 100, 50);
            hidden.gameObject.active = false;
            text = Add<GUIText>("Label");
            text.pixelOffset = new Vector2(5, 6);
        });
        Host.Frame();
        // On 960 by 2400 every value grows by 960 / 480 = 2 across and 2400 / 800 = 3 down, so
        // (10, 20, 100, 50) becomes (20, 60, 200, 150).
        Assert.Equal(new Rect(20, 60, 200, 150), shown.pixelInset);
        // The inactive texture is left as it was.
        Assert.Equal(new Rect(10, 20, 100, 50), hidden.pixelInset);
        // The text offset (5, 6) is scaled the same way to (10, 18).
        Assert.Equal(new Vector2(10, 18), text.pixelOffset);
    }

    [Fact]
    public void ScrTurnsItsPanelsOnToFitThemAndOffAfter()
    {
        Screen.width = 960;
        Screen.height = 2400;
        scr fitter = null;
        Scene(() =>
        {
            fitter = Add<scr>("Fit");
            foreach (string name in new[] { "K", "W", "L", "P", "Blood" })
            {
                GUITexture panel = Add<GUITexture>(name);
                panel.pixelInset = new Rect(10, 20, 100, 50);
                panel.gameObject.active = false;
                // scr names its fields K, W, L, P and Blood, so each object is placed through
                // reflection under its own name.
                typeof(scr).GetField(name).SetValue(fitter, panel.gameObject);
            }
        });
        Host.Frame();
        // These objects start inactive, yet they are fitted like the active texture in the test
        // above.
        Assert.Equal(new Rect(20, 60, 200, 150), ((GUITexture)fitter.K.GetComponent(typeof(GUITexture))).pixelInset);
        Assert.Equal(new Rect(20, 60, 200, 150), ((GUITexture)fitter.P.GetComponent(typeof(GUITexture))).pixelInset);
        // Once fitted, every one of them is inactive again.
        Assert.False(fitter.K.active || fitter.W.active || fitter.L.active || fitter.P.active || fitter.Blood.active);
    }

    [Fact]
    public void SceneEffectsSpinShrinkScrollRandomiseAndRemove()
    {
        Rote spinner = null;
        FailAn shrink = null;
        DoorAn door = null;
        WaterAd water = null;
        SM_TransRimShaderFader fader = null;
        SM_UVScroller scroller = null;
        SM_destroyThisTimed timed = null;
        SM_randomRotation turn = null;
        SM_randomScale size = null;
        SM_animRandomizer anim = null;
        SM_animSpeedRandomizer speed = null;
        Scene(() =>
        {
            spinner = Add<Rote>("Spinner");
            Add<RoteWood>("Wood").Y = 90;
            shrink = Add<FailAn>("Fail");
            shrink.transform.localScale = new Vector3(2.5f, 2.5f, 2.5f);
            door = Add<DoorAn>("Door");
            door.Speeds = 0.25f;
            water = Add<WaterAd>("Water");
            water.Fruit = Clip<AudioClip>("Splash");
            Add<SSleep>("Awake");
            fader = Add<SM_TransRimShaderFader>("Fader");
            scroller = Add<SM_UVScroller>("Scroller");
            timed = Add<SM_destroyThisTimed>("Spark");
            timed.destroyTime = 0.5f;
            turn = Add<SM_randomRotation>("Turn");
            size = Add<SM_randomScale>("Size");
            anim = Add<SM_animRandomizer>("Anim");
            anim.animList = new[] { Clip<AnimationClip>("Jump"), Clip<AnimationClip>("Run") };
            speed = Add<SM_animSpeedRandomizer>("Speed");
            speed.animation.clip = Clip<AnimationClip>("Fly");
        });
        // Set to 0 first, so reading -1 afterwards shows that SSleep changed it.
        Screen.sleepTimeout = 0;
        Host.Frame();
        // 1500 degrees a second about y over one 0.02 step is 30 degrees.
        Assert.InRange(spinner.transform.forward.x, 0.49f, 0.51f);
        // A forward x of 0.03 to 0.04 is a turn of about 1.7 to 2.3 degrees in this one frame.
        Assert.InRange(GameObject.Find("Wood").transform.forward.x, 0.03f, 0.04f);
        // One frame takes 2.5 down to 1.5.
        Assert.Equal(new Vector3(1.5f, 1.5f, 1.5f), shrink.transform.localScale);
        Assert.Equal(0.25f, door.animation["Open"].speed);
        Assert.Equal(new[] { "Splash" }, Played(water));
        Assert.Equal(-1, Screen.sleepTimeout);
        // With a step of 0.02, this is 2 - 0.02 × 3 × 2 = 1.88.
        Assert.Equal(2 - Host.step * 3 * 2, fader.renderer.material.GetFloat("_AllPower"), 5);
        // Half a unit a second over one 0.02 step moves the offset by 0.01.
        Assert.Equal(0.5f * Host.step, scroller.renderer.materials[0].GetTextureOffset("_MainTex").y, 5);
        // The random turn leaves forward level, with y near 0.
        Assert.InRange(turn.transform.forward.y, -0.001f, 0.001f);
        Vector3 scale = size.transform.localScale;
        Assert.InRange(scale.x, 1, 2);
        // The random scale is one value from 1 to 2 used on all three axes.
        Assert.True(scale.x == scale.y && scale.y == scale.z);
        Assert.Contains(anim.animation.played.Single(), new[] { "Jump", "Run" });
        Assert.InRange(anim.animation[anim.animation.played.Single()].speed, 0.7f, 1.5f);
        Assert.InRange(speed.animation["Fly"].speed, 0.7f, 1.5f);
        Host.Frames(2);
        // Two more frames would take 1.5 below zero, but the scale is expected to stop exactly at
        // zero.
        Assert.Equal(Vector3.zero, shrink.transform.localScale);
        GoneAfter(timed.gameObject, 0.5f);
    }

    [Fact]
    public void RatsSpawnersTheWallProbeAndTheTestMenu()
    {
        Rat rat = null;
        p spawner = null;
        Scene(() =>
        {
            rat = Add<Rat>("Rat");
            // The rat is kinematic until the knife's hit, which the test expects to turn that off.
            rat.rigidbody.isKinematic = true;
            rat.gameObject.AddComponent<RatAn>().animation.Play("Run");
            spawner = Add<p>("Spawner");
            spawner.prefab = Host.Prefab(Thing("A", "Ball")).transform;
            spawner.prefab2 = Host.Prefab(Thing("B", "Ball")).transform;
            spawner.C1 = Thing("C1", x: -5);
            spawner.C2 = Thing("C2", x: 5);
            spawner.CanCreateTime = 0.1f;
            Add<TESTadasd>("Probe");
            Add<GameM>("TestMenu");
        }, "5new", "5new2");
        Seconds(5);
        // Each spawn picks one of the two prefabs and one of the two points.
        string[] spawns = GameObject.FindGameObjectsWithTag("Ball").Select(ball => ball.name + ball.transform.position.x).ToArray();
        // Ordinal order puts "A-5" before "A5" because '-' sorts before '5'.
        Assert.Equal(new[] { "A-5", "A5", "B-5", "B5" }, spawns.Distinct().OrderBy(spawn => spawn, StringComparer.Ordinal));

        Contact(rat.gameObject, "OnCollisionEnter", "Kinife");
        Assert.False(rat.rigidbody.isKinematic);
        Assert.False(rat.animation.isPlaying);
        // The rat is still there at 1.9 s after the hit and gone by 2.1 s.
        GoneAfter(rat.gameObject, 2);

        TextWriter console = Console.Out;
        StringWriter log = new StringWriter();
        // Console output is captured so the probe's line can be counted.
        Console.SetOut(log);
        Contact(GameObject.Find("Probe"), "OnTriggerEnter", "Wall");
        Contact(GameObject.Find("Probe"), "OnTriggerEnter", "Floor");
        Console.SetOut(console);
        // Only the Wall contact writes a line; the Floor contact writes nothing.
        Assert.Equal(new[] { "AdasdDASDAD" }, log.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries));

        // Rote and aadas are button labels of GameM. Each leads to one of the scenes registered
        // above.
        Click("Rote");
        Assert.Equal("5new2", Application.loadedLevelName);
        Host.Load("Test");
        Host.Frame();
        Click("aadas");
        Assert.Equal("5new", Application.loadedLevelName);
    }
}
