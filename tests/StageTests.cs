/*
 * The throw, the stage outcome, the knife's contacts, the pause and result panel,
 * the health bar and score mode.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// Checks the throw, the stage outcome, the knife's contacts, the pause and result panels, the
/// health bar and score mode. Stage builds a throwing scene and settles the statics it reads before
/// its first frame. Knife builds a Capult ready for contacts, and PausePanel builds the pause
/// button and menu. The helpers store what they build in thrower, knife and pause. Tests then
/// touch, press keys, set the fireeee flags or send contacts, and check positions, velocities,
/// active panels, played sounds, saved prefs and loaded scenes.
/// </summary>
public class StageTests : Play
{
    fireeee thrower;
    Capult knife;
    GameButton pause;

    /// <summary>
    /// Panels start inactive, so a test can see the outcome turn one on.
    /// </summary>
    static GameObject Panel(string name)
    {
        GameObject panel = Thing(name);
        panel.active = false;
        return panel;
    }

    // A throwing stage: the thrower at the origin aims at the Gun 10 ahead, the knife leaves from
    // the object named Fire, and every drift roll gives 3.
    void Stage(int knives)
    {
        Scene(() =>
        {
            thrower = Add<fireeee>("Thrower");
            thrower.UpButton = Add<GUITexture>("Up");
            thrower.UpButton.pixelInset = new Rect(400, 0, 80, 80);
            thrower.Gun = Thing("Gun", z: 10).transform;
            Thing("Fire", x: 1, y: 2, z: 3);
            thrower.projectile = Host.Prefab(Thing("Knife", "Kinife")).AddComponent<Rigidbody>();
            thrower.K = Thing("K");
            thrower.KinR = Thing("KinR");
            thrower.KinL = Thing("KinL");
            thrower.Fail = Panel("Fail");
            thrower.LoseGui = Panel("LoseGui");
            thrower.WinGui = Panel("WinGui");
            thrower.FailSound = Clip<AudioClip>("Fail");
            thrower.WinSound = Clip<AudioClip>("Win");
            thrower.LoseSound = Clip<AudioClip>("Lose");
            thrower.KinAll = knives;
            // These ranges bound the drift roll for the first throw;
            // ATouchThrowsAKnifeTowardTheGunWithTheDrift changes them to -0.5 later.
            thrower.range1 = thrower.range2 = 0.3f;
        }, "SLevel5");
        // The start info is dismissed, nothing has died, the game is not paused, and the target is
        // 5, so raising WinS to 5 wins.
        DesInFo.InFo1 = true;
        HealthBar.ManDead = false;
        GameButton.PauseOk = false;
        ZomTarget.GameTarget = 5;
        // This first frame runs the thrower's start before any touch.
        Host.Frame();
    }

    [Fact]
    public void ATouchThrowsAKnifeTowardTheGunWithTheDrift()
    {
        Stage(3);
        Assert.True(thrower.KinR.active);
        Assert.False(thrower.KinL.active);
        Touch(100, 100);
        Host.Frame();
        Assert.True(fireeee.FireOk);
        // The knife is absent through 20 frames (the frame after the touch and 19 more) and
        // present on the next, so the throw waits about 0.4 s.
        Seconds(0.38f);
        Assert.Null(GameObject.Find("Knife"));
        Host.Frame();
        GameObject thrown = GameObject.Find("Knife");
        Assert.Equal(new Vector3(1, 2, 3), thrown.transform.position);
        // With the drift of 3 and a step of 0.02, the sideways speed is 3 × 40 × 0.02 = 2.4, while
        // z carries 20 toward the Gun.
        Assert.Equal(new Vector3(3 * 40 * Host.step, 0, 20), thrown.transform.rigidbody.velocity);
        Assert.Equal(2, fireeee.Kin);
        Host.Frame();
        Assert.False(thrower.K.active);

        // These ranges take effect for the next throw: a drift of -5 where 0.3 gave 3.
        thrower.range1 = thrower.range2 = -0.5f;
        Seconds(0.3f);
        Assert.True(thrower.K.active);
        Assert.Equal(-5, fireeee.Drift);
        // After a negative drift, KinL is the one shown.
        Assert.True(thrower.KinL.active);
        Assert.True(fireeee.FireOk);
        Seconds(0.3f);
        // FireOk clears 0.3 s after the knife is back.
        Assert.False(fireeee.FireOk);
    }

    [Fact]
    public void NoThrowOnTwoTouchesOnTheUpButtonFromAHeldFingerOrWithNoKnivesLeft()
    {
        Stage(3);
        Touch(100, 100);
        Host.Frame();
        // This holds the finger still for 2 / 0.02 = 100 frames; only the first touch threw a
        // knife.
        for (int i = 0; i < 2 / Host.step; i++)
        {
            Touch(100, 100, TouchPhase.Stationary);
            Host.Frame();
        }
        Assert.Equal(2, fireeee.Kin);
        // Two touches in one frame throw nothing.
        Touch(100, 100);
        Touch(200, 200);
        Host.Frame();
        Assert.False(fireeee.FireOk);
        // (440, 40) falls inside the Up button's inset (400 to 480 across, 0 to 80 up).
        Touch(440, 40);
        Host.Frame();
        Assert.False(fireeee.FireOk);
        fireeee.Kin = 0;
        Touch(100, 100);
        Host.Frame();
        Assert.False(fireeee.FireOk);
    }

    [Fact]
    public void AThrowInScoreModeUsesNoKnife()
    {
        ScoreMode.ScoreMode1 = true;
        Stage(3);
        Touch(100, 100);
        Seconds(0.5f);
        Assert.NotNull(GameObject.Find("Knife"));
        // In score mode the knife count stays at 3 after a throw.
        Assert.Equal(3, fireeee.Kin);
    }

    [Fact]
    public void ReachingTheTargetWinsOnceAndUnlocksTheNextStage()
    {
        Stage(3);
        Level1.level = 4;
        fireeee.WinS = 5;
        // Over two frames the win is handled once.
        Host.Frames(2);
        Assert.True(fireeee.WinTrue);
        Assert.True(thrower.WinGui.active);
        // Fail is expected before the outcome's own sound in every outcome tested here.
        Assert.Equal(new[] { "Fail", "Win" }, Played(thrower));
        // Winning stage 4 unlocks stage 5 with a flag of 1.
        Assert.Equal(1, LoadStage.level5go);
    }

    [Fact]
    public void AScoreModeWinOpensTheNextScoreStageThreeSecondsLater()
    {
        ScoreMode.ScoreMode1 = true;
        SLevel1.levels = 4;
        Stage(3);
        fireeee.WinS = 5;
        // At 2.9 s the scene is still Test and only the two sounds have played; by 3.1 s SLevel5
        // has loaded.
        Seconds(2.9f);
        Assert.Equal("Test", Application.loadedLevelName);
        Assert.Equal(new[] { "Fail", "Win" }, Played(thrower));
        Seconds(0.2f);
        Assert.Equal("SLevel5", Application.loadedLevelName);
    }

    [Fact]
    public void DeathAndLossEachShowTheirPanelOnce()
    {
        Stage(3);
        // The vibration count is static and lasts across tests, so only its rise is checked.
        int vibrations = iPhoneUtils.vibrations;
        fireeee.Over = true;
        // With Over also up, reaching the target does not win.
        fireeee.WinS = 5;
        Host.Frames(2);
        Assert.True(fireeee.DeadTrue);
        Assert.True(thrower.Fail.active);
        Assert.False(fireeee.WinTrue);
        Assert.Equal(new[] { "Fail" }, Played(thrower));
        Assert.Equal(vibrations + 1, iPhoneUtils.vibrations);

        // A new scene gives a fresh thrower with no sounds played yet.
        Stage(3);
        fireeee.Lose = true;
        Host.Frames(2);
        Assert.True(fireeee.LoseTrue);
        Assert.True(thrower.LoseGui.active);
        Assert.Equal(new[] { "Fail", "Lose" }, Played(thrower));
    }

    // A knife as it flies: a body, a collider and a spinning child V.
    void Knife()
    {
        knife = Add<Capult>("Knife", "Kinife");
        // At x 5 the chest at x 6 is 1 away and the arm at x 20 is 15 away, so the chest is the
        // nearest body part.
        knife.transform.position = new Vector3(5, 0, 0);
        knife.V = Child(knife.gameObject, "V");
        knife.V.AddComponent<Rote>();
        knife.Blood = Host.Prefab(Thing("Blood", "Blood"));
        knife.ShotSound = Clip<AudioClip>("Shot");
        knife.ShotFireSound = Clip<AudioClip>("Launch");
    }

    [Fact]
    public void AKnifeSticksInTheWallAndIsRemovedThreeSecondsLater()
    {
        GameObject wood = null;
        Scene(() =>
        {
            Knife();
            wood = Thing("WoodI");
        });
        // With GameMode2Ok set and two knives left, the first frame is expected to set the scale
        // to 0.77.
        fireeee.GameMode2Ok = true;
        fireeee.Kin = 2;
        knife.transform.localScale = new Vector3(2, 2, 2);
        Host.Frame();
        Assert.Equal(new Vector3(0.77f, 0.77f, 0.77f), knife.transform.localScale);
        Contact(knife.gameObject, "OnCollisionEnter", "Wall");
        Assert.True(knife.rigidbody.isKinematic);
        Assert.True(knife.collider.isTrigger);
        // The child's Rote is disabled on impact, so it stops spinning.
        Assert.False(((Rote)knife.V.GetComponent(typeof(Rote))).enabled);
        Assert.Same(wood.transform, knife.transform.parent);
        Assert.Equal(new[] { "Launch", "Shot" }, Played(knife));
        // The knife is present at 2.9 s and gone by 3.1 s.
        GoneAfter(knife.gameObject, 3);
    }

    [Fact]
    public void AKnifeInABodyPartBleedsAndSticksToTheNearestOne()
    {
        GameObject near = null;
        Scene(() =>
        {
            Knife();
            Thing("Arm", "FBody", x: 20);
            near = Thing("Chest", "FBody", x: 6);
        });
        Host.Frame();
        Contact(knife.gameObject, "OnCollisionEnter", "FBody");
        Assert.Same(near.transform, knife.transform.parent);
        Assert.True(knife.rigidbody.isKinematic);
        // One blood copy appears for the body hit.
        Assert.Equal(1, Count("Blood"));

        Contact(knife.gameObject, "OnCollisionEnter", "HeadSkull");
        Host.Frame();
        // After a HeadSkull contact the knife is destroyed by the next frame.
        Assert.False(knife.gameObject);
    }

    [Fact]
    public void OnlyTheLastKnifeMissingWithNoWinLosesTheStage()
    {
        Scene(Knife);
        Host.Frame();
        fireeee.Lose = false;
        fireeee.WinOk = false;
        // A wall hit with a knife left does not lose.
        fireeee.Kin = 1;
        Contact(knife.gameObject, "OnCollisionEnter", "Wall");
        Assert.False(fireeee.Lose);
        fireeee.Kin = 0;
        // With no knives left but WinOk up, the stage is still not lost.
        fireeee.WinOk = true;
        Contact(knife.gameObject, "OnCollisionEnter", "Wall");
        Assert.False(fireeee.Lose);
        fireeee.WinOk = false;
        Contact(knife.gameObject, "OnCollisionEnter", "Wall");
        Assert.True(fireeee.Lose);
    }

    // The pause button's texture at the bottom left, and the panel's four buttons.
    void PausePanel()
    {
        Scene(() =>
        {
            pause = Add<GameButton>("Pause");
            pause.RetryButton = Add<GUITexture>("PauseButton");
            pause.RetryButton.pixelInset = new Rect(0, 0, 60, 60);
            pause.PauseGui = Panel("PauseGui");
            pause.PauseSound = Clip<AudioClip>("Pause");
            GameMenu menu = pause.gameObject.AddComponent<GameMenu>();
            menu.MenuGui = new Texture2D(80, 40) { name = "Menu" };
            menu.RetryGui = new Texture2D(80, 40) { name = "Retry" };
            menu.NextGui = new Texture2D(80, 40) { name = "Next" };
            menu.ResumeGui = new Texture2D(80, 40) { name = "Resume" };
        }, "Menu", "MainMenu", "preload");
        // The outcome flags are cleared so that Escape pauses instead of opening the result panel.
        fireeee.WinTrue = fireeee.LoseTrue = fireeee.DeadTrue = false;
        Host.Frame();
    }

    [Fact]
    public void PausingShowsThePanelAndResumeGoesOn()
    {
        PausePanel();
        Assert.False(pause.PauseGui.active);
        // Nothing is drawn while the game runs unpaused.
        Assert.Empty(Shown());
        Input.keys.Add(KeyCode.Escape);
        Host.Frame();
        Assert.True(GameButton.PauseOk);
        // While paused, the menu offers Resume, not Next.
        Assert.Equal(new[] { "Menu", "Retry", "Resume" }, Shown());
        Host.Frame();
        // The panel object turns on one frame after PauseOk.
        Assert.True(pause.PauseGui.active);
        Click("Resume");
        Assert.False(GameButton.PauseOk);

        // (30, 30) lies on the pause texture's inset of (0, 0, 60, 60).
        Touch(30, 30);
        Host.Frame();
        Touch(30, 30);
        Host.Frame();
        Assert.True(GameButton.PauseOk);
        // Two Pause sounds are expected from all the pausing in this test.
        Assert.Equal(new[] { "Pause", "Pause" }, Played(pause));
        Click("Retry");
        // Retry reloads through the loading scene.
        Assert.Equal("preload", Application.loadedLevelName);
    }

    [Fact]
    public void TheResultPanelLeadsToTheNextStageOrTheMenu()
    {
        PausePanel();
        fireeee.WinTrue = true;
        Menu1.levelgo = 4;
        Input.keys.Add(KeyCode.Escape);
        Host.Frame();
        // With WinTrue up, Escape does not pause; the result menu offers Next in place of Resume.
        Assert.False(GameButton.PauseOk);
        Assert.Equal(new[] { "Menu", "Retry", "Next" }, Shown());
        Click("Next");
        // Next raises levelgo from 4 to 5 and goes through preload.
        Assert.Equal(5, Menu1.levelgo);
        Assert.Equal("preload", Application.loadedLevelName);

        PausePanel();
        fireeee.DeadTrue = true;
        Click("Menu");
        // Outside score mode, Menu goes to the stage list.
        Assert.Equal("Menu", Application.loadedLevelName);
        ScoreMode.ScoreMode1 = true;
        PausePanel();
        fireeee.LoseTrue = true;
        Click("Menu");
        // In score mode, Menu goes to the main menu instead.
        Assert.Equal("MainMenu", Application.loadedLevelName);
    }

    [Fact]
    public void TheHealthBarIsThreeUnitsAPointAndHealthAtZeroEndsTheStage()
    {
        HealthBar.health = 40;
        fireeee.Over = false;
        Scene(() =>
        {
            HealthBar bar = Add<HealthBar>("Health");
            bar.healthBorder = new Texture2D(300, 20) { name = "Border" };
            bar.healthTexture = new Texture2D(300, 20) { name = "Fill" };
            bar.Button3Pos = new Vector2(200, 50);
            bar.Button2Pos = new Vector2(150, 10);
            bar.Button3Size = bar.Button2Size = new Vector2(300, 20);
        });
        Host.Frame();
        // Outside score mode, the first frame sets health to 100 whatever it was before.
        Assert.Equal(100, HealthBar.health);
        // The expected origin (50, 40) equals Button3Pos (200, 50) less Button2Pos (150, 10), and
        // 100 health gives 300 pixels.
        Assert.Equal(new Rect(50, 40, 300, 20), Drawn("Fill"));
        HealthBar.health = 40;
        Host.Frame();
        // 40 health × 3 pixels = 120.
        Assert.Equal(new Rect(50, 40, 120, 20), Drawn("Fill"));
        HealthBar.health = 0;
        Host.Frame();
        Assert.True(HealthBar.ManDead);
        Assert.True(fireeee.Over);
        Host.Frame();
        // Once the man is dead, the fill is no longer drawn.
        Assert.DoesNotContain("Fill", Shown());

        // In score mode health carries over from the stage before.
        ScoreMode.ScoreMode1 = true;
        HealthBar.health = 40;
        Host.Load("Test");
        Host.Frame();
        Assert.Equal(40, HealthBar.health);
        Assert.False(HealthBar.ManDead);
    }

    [Fact]
    public void ScoreModeShowsTheScoreAndKeepsTheBestWhenTheStageIsOver()
    {
        ScoreMode.BestScores = 30;
        ScoreMode.Score = 30;
        fireeee.OverOk = false;
        Scene(() => Add<ScoreMode>("Score").ScoreModeOk = true);
        Host.Frame();
        Assert.True(ScoreMode.ScoreMode1);
        Assert.Equal(new[] { "Score30" }, Shown());
        // Nothing is saved while OverOk is false.
        Assert.Empty(File.ReadAllLines(PlayerPrefs.file));
        fireeee.OverOk = true;
        Host.Frame();
        // Once OverOk is set, the current best of 30 is written.
        Assert.Equal(new[] { "BestScores=30" }, File.ReadAllLines(PlayerPrefs.file));
        ScoreMode.Score = 40;
        Host.Frame();
        // A higher score of 40 raises the best score.
        Assert.Equal(40, ScoreMode.BestScores);
        ScoreMode.Score = 10;
        Host.Frame();
        // A lower score of 10 leaves both the best score and the saved line at 40.
        Assert.Equal(new[] { "BestScores=40" }, File.ReadAllLines(PlayerPrefs.file));
    }
}
