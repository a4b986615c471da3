/*
 * The zombie horde, the zombie, the player hurt, skulls, wizards and the fruit.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// Checks the enemy scripts by building small scenes, running frames and simulated seconds, and
/// asserting on positions, counts, animations, sounds and the scripts' static fields. Each scene
/// helper (Horde, Zombie) or inline Scene call sets up the objects and public fields a test needs,
/// and tests then drive events by hand through Contact with the other object's name. Static fields
/// such as DesInFo.InFo1, HealthBar.ManDead and the fireeee flags outlive a test, so each test sets
/// the ones it depends on before running any frame. A destroyed object is checked with
/// Assert.False, which uses Object's implicit bool conversion.
/// </summary>
public class EnemyTests : Play
{
    /// <summary>
    /// xUnit makes a new instance for each test, so these fields hold only the scene built by the
    /// current test; the scripts' static fields are what carry over between tests.
    /// </summary>
    CreateZomNew horde;
    EmAi chaser;
    ZoAn zombie;
    GameObject head;
    GameObject torso;

    // Zombies come from a prefab, 50 beside the Player at x 10, one a second, two at the most.
    void Horde()
    {
        Scene(() =>
        {
            Thing("Player", "Player", x: 10);
            horde = Add<CreateZomNew>("Horde");
            // The horde is given the prefab's transform, not a live object, so spawned zombies
            // come from copies of it.
            horde.Zoms = new[] { Host.Prefab(Thing("Zombie", "Zombie")).transform };
            horde.ChooseZomMax = 1;
            // Both bounds at 50 pin the spawn offset, so with the Player at x 10 the first zombie
            // is expected at exactly 60.
            horde.posMin = horde.posMax = 50;
            horde.CanCreateTime = 1;
            horde.MaxZom = 2;
        });
    }

    [Fact]
    public void TheHordeComesAfterTheStartBesideTheTargetUpToItsLimit()
    {
        Horde();
        // These statics persist from earlier tests and must be set here; InFo1 false holds back
        // spawning for the first second.
        DesInFo.InFo1 = false;
        HealthBar.ManDead = false;
        Seconds(1);
        // AllZom is expected to read 2, the MaxZom value, even though no zombie exists yet.
        Assert.Equal(2, CreateZomNew.AllZom);
        Assert.Equal(0, Count("Zombie"));
        DesInFo.InFo1 = true;
        Host.Frame();
        // 10 plus the fixed offset of 50 gives 60.
        Assert.Equal(60, GameObject.FindWithTag("Zombie").transform.position.x);
        // After 0.9 s more there is still one zombie, so the one-second CanCreateTime gap is
        // respected; 3 s later the count stops at MaxZom, 2.
        Seconds(0.9f);
        Assert.Equal(1, Count("Zombie"));
        Seconds(3);
        Assert.Equal(2, Count("Zombie"));
    }

    [Fact]
    public void NoZombieComesOnceThePlayerIsDead()
    {
        Horde();
        DesInFo.InFo1 = true;
        // With InFo1 true, ManDead is the only thing left to stop spawning.
        HealthBar.ManDead = true;
        Seconds(2);
        Assert.Equal(0, Count("Zombie"));
    }

    // A zombie as its prefab holds it: the chaser above the walker, whose head and torso take knives.
    void Zombie(float playerX, int bodyHits)
    {
        Scene(() =>
        {
            Thing("Player", "Player", x: playerX);
            chaser = Add<EmAi>("Zombie");
            // The walker is a child of the chaser, and the head and torso are children of the
            // walker, so knife contacts land on the lower objects while the chaser is what is
            // checked for stopping.
            zombie = Child(chaser.gameObject, "Walker").AddComponent<ZoAn>();
            zombie.Mode1 = true;
            zombie.ZomDeadOk = bodyHits;
            zombie.HitBody = Clip<AudioClip>("HitBody");
            zombie.HitDead = Clip<AudioClip>("HitDead");
            head = Child(zombie.gameObject, "Head");
            head.AddComponent<Emeny>();
            torso = Child(zombie.gameObject, "Torso");
            torso.AddComponent<EmenyBody>();
        });
        // Reset so the assertions on WinS and Score start from zero no matter which test ran
        // before.
        fireeee.Over = false;
        fireeee.WinS = 0;
        ScoreMode.Score = 0;
        Host.Frame();
    }

    [Fact]
    public void AKnifeInTheHeadKillsTheZombieOnce()
    {
        Zombie(100, 2);
        Assert.Equal("Walk", zombie.animation.played.Last());
        // A single head hit is expected to add 1 to WinS and 10 to Score, stop the chaser and play
        // HeadDead.
        Contact(head, "OnCollisionEnter", "Kinife");
        Assert.Equal(1, fireeee.WinS);
        Assert.Equal(10, ScoreMode.Score);
        Assert.True(chaser.StopOk);
        Assert.Equal("HeadDead", zombie.animation.played.Last());
        // A second knife in the same head must leave WinS at 1, so a kill counts once.
        Contact(head, "OnCollisionEnter", "Kinife");
        Assert.Equal(1, fireeee.WinS);
        GoneAfter(chaser.gameObject, 3);
    }

    [Fact]
    public void KnivesInTheBodyKillTheZombiePastItsLimit()
    {
        Zombie(100, 2);
        // With ZomDeadOk 2, the first body hit plays Hit and the HitBody sound without killing.
        Contact(torso, "OnCollisionEnter", "Kinife");
        Assert.Equal("Hit", zombie.animation.played.Last());
        Assert.Contains("HitBody", Played(zombie));
        Contact(torso, "OnCollisionEnter", "Kinife");
        // 0.3 s after the second hit the walker is back to Walk and WinS is still 0; only the
        // third hit kills.
        Seconds(0.3f);
        Assert.Equal(0, fireeee.WinS);
        Assert.Equal("Walk", zombie.animation.played.Last());
        Contact(torso, "OnCollisionEnter", "Kinife");
        Seconds(0.3f);
        Assert.Equal(1, fireeee.WinS);
        Assert.Equal("Dead", zombie.animation.played.Last());
        Assert.True(chaser.StopOk);
    }

    [Fact]
    public void AtThePlayerTheZombieAttacksAndWhenTheStageIsOverItDances()
    {
        Zombie(100, 2);
        // The attack arrives as a trigger staying inside the walker, not an entering collision.
        Contact(zombie.gameObject, "OnTriggerStay", "Attack");
        Assert.Equal("Kill", zombie.animation.played.Last());
        Assert.True(chaser.StopOk);
        // Setting Over and running one frame is enough to switch to DeadDance.
        fireeee.Over = true;
        Host.Frame();
        Assert.Equal("DeadDance", zombie.animation.played.Last());
    }

    [Fact]
    public void TheZombieChasesThePlayerNearbyAndGivesUpFarAway()
    {
        // The Player at x 5 is near enough to chase; after being moved to x 100 it is far enough
        // for the chaser to stop.
        Zombie(5, 2);
        Seconds(0.5f);
        Assert.True(chaser.transform.position.x > 0);
        GameObject.FindWithTag("Player").transform.position = new Vector3(100, 0, 0);
        Host.Frame();
        // The snapshot is taken one frame after the move, so the following 0.5 s must leave the
        // chaser exactly still.
        Vector3 stopped = chaser.transform.position;
        Seconds(0.5f);
        Assert.Equal(stopped, chaser.transform.position);
    }

    [Fact]
    public void ZombieHitsHurtThePlayerUntilDeath()
    {
        ZomHit player = null;
        CamDeadOk view = null;
        GameObject blood = null, myHead = null;
        Scene(() =>
        {
            Add<HealthBar>("Health");
            player = Add<ZomHit>("Player", "Player");
            // One hit of 30 is expected to leave health at 70.
            player.ZomHitPonit = 30;
            player.HitSound = Clip<AudioClip>("Ouch");
            player.gameObject.AddComponent<OverBlood>().Blood = Host.Prefab(Thing("Blood", "Blood"));
            Tilt tilt = Add<Tilt>("Aim");
            tilt.BloodGui2 = blood = Thing("BloodGui2");
            // The blood overlay starts inactive so the frame after a hit can show it being
            // switched on.
            blood.active = false;
            view = Add<CamDeadOk>("Camera");
            view.DeadSound = Clip<AudioClip>("Death");
            myHead = Thing("MyHead");
        });
        fireeee.Over = false;
        Host.Frame();
        Contact(player.gameObject, "OnTriggerEnter", "THit");
        Assert.Equal(70, HealthBar.health);
        Assert.Equal(new[] { "Ouch" }, Played(player));
        Host.Frame();
        Assert.True(blood.active);

        // Health is forced to 0 here rather than reached by hits, to test the death sequence on
        // its own.
        HealthBar.health = 0;
        Host.Frame();
        // On death the camera is expected to be parented to MyHead.
        Assert.Same(myHead.transform, view.transform.parent);
        // The camera's roll reaches 20 degrees between 0.9 and 1.1 s after death, not before.
        Seconds(0.9f);
        Assert.NotEqual(Quaternion.Euler(0, 0, 20), view.transform.rotation);
        Seconds(0.2f);
        Assert.Equal(Quaternion.Euler(0, 0, 20), view.transform.rotation);
        Assert.Equal(1, Count("Blood"));
        Assert.Equal(new[] { "Death" }, Played(view));
        // Once dead, further hits must not change health.
        Contact(player.gameObject, "OnTriggerEnter", "THit");
        Assert.Equal(0, HealthBar.health);
    }

    [Fact]
    public void SkullsComeChaseHurtAndBreakOnAKnife()
    {
        Scene(() =>
        {
            Thing("Target", "Skull");
            CreateSkull maker = Add<CreateSkull>("Skulls");
            maker.transform.position = new Vector3(0, 0, 5);
            // The maker stands at z 5 turned 180 degrees about y; the first skull stays at z 5
            // through 0.9 s and has moved below it by 1.2 s.
            maker.transform.rotation = Quaternion.Euler(0, 180, 0);
            SkullAi skull = Host.Prefab(Thing("Skull", "Enemy")).AddComponent<SkullAi>();
            skull.HealthHit = 10;
            skull.projectile2 = skull.projectile3 = Host.Prefab(Thing("Burst", "Effect"));
            maker.prefab = skull.transform;
            maker.CanCreateTime = 2;
        });
        DesInFo.InFo1 = true;
        HealthBar.health = 100;
        // With WinOk true, the skull touching the target is destroyed without costing health.
        fireeee.WinOk = true;
        Host.Frame();
        GameObject first = GameObject.FindWithTag("Enemy");
        Seconds(0.9f);
        Assert.Equal(5, first.transform.position.z);
        Seconds(0.3f);
        Assert.True(first.transform.position.z < 5);
        Contact(first, "OnTriggerEnter", "Skull");
        Host.Frame();
        Assert.False(first);
        Assert.Equal(100, HealthBar.health);

        // With WinOk false, the next skull's touch costs HealthHit, 100 minus 10 giving 90.
        fireeee.WinOk = false;
        Seconds(1);
        Contact(GameObject.FindWithTag("Enemy"), "OnTriggerEnter", "Skull");
        Assert.Equal(90, HealthBar.health);
        Seconds(2);
        GameObject third = GameObject.FindWithTag("Enemy");
        Contact(third, "OnCollisionEnter", "Kinife");
        Host.Frame();
        Assert.False(third);
        // Three Effect objects are expected by the end; a knife breaks the third skull without
        // costing health.
        Assert.Equal(3, Count("Effect"));
        Assert.Equal(90, HealthBar.health);
    }

    [Fact]
    public void ThreeKnivesKillAWizardAndTheNextComesWhileAnyAreLeft()
    {
        GameObject spot = null;
        Scene(() =>
        {
            CreateWiz maker = Add<CreateWiz>("Wizards");
            spot = Child(maker.gameObject, "Spot", "AWiz");
            maker.Buld = Thing("Door", x: 1);
            WizTag wizard = Host.Prefab(Thing("Wizard", "Wiz")).AddComponent<WizTag>();
            wizard.projectile3 = Host.Prefab(Thing("Puff", "Effect"));
            // The maker spawns copies of the wizard prefab, each under the AWiz-tagged spot.
            maker.projectile2 = wizard.gameObject;
            maker.CreateInt = 2;
            maker.CreateTime = 1;
            Thing("Head", "WizHead", y: 2);
        });
        fireeee.WinS = 0;
        // Two frames are expected to bring CreateWizInt to 2, the CreateInt value.
        Host.Frames(2);
        Assert.Equal(2, CreateWiz.CreateWizInt);
        for (int wizards = 1; wizards <= 2; wizards++)
        {
            GameObject wizard = GameObject.FindWithTag("Wiz");
            Assert.Same(spot.transform, wizard.transform.parent);
            Contact(wizard, "OnCollisionEnter", "Kinife");
            Contact(wizard, "OnCollisionEnter", "Kinife");
            Host.Frame();
            // Two knives leave the wizard standing; the third destroys it, adding one to WinS and
            // one Effect each time.
            Assert.True(wizard);
            Contact(wizard, "OnCollisionEnter", "Kinife");
            Host.Frame();
            Assert.False(wizard);
            Assert.Equal(wizards, fireeee.WinS);
            Assert.Equal(wizards, Count("Effect"));
            // No wizard is present 0.9 s after a kill, and the next is found 0.2 s later while any
            // are left; after the second none comes.
            Seconds(0.9f);
            Assert.Equal(0, Count("Wiz"));
            Seconds(0.2f);
        }
        Assert.Equal(0, Count("Wiz"));
    }

    [Fact]
    public void WizMoveSweepsBackAndForth()
    {
        WizMove sweep = null;
        Scene(() =>
        {
            sweep = Add<WizMove>("Spot");
            sweep.L = 6;
            sweep.N = 3;
            sweep.Speed = 3;
        });
        List<float> xs = new List<float>();
        for (int i = 0; i < 200; i++)
        {
            Host.Frame();
            xs.Add(sweep.transform.position.x);
        }
        // Over 200 frames x is expected to reach within 0.1 of -3 and of 3 and to change in both
        // directions.
        Assert.InRange(xs.Min(), -3, -2.9f);
        Assert.InRange(xs.Max(), 2.9f, 3);
        Assert.Contains(xs.Zip(xs.Skip(1), (a, b) => b - a), step => step > 0);
        Assert.Contains(xs.Zip(xs.Skip(1), (a, b) => b - a), step => step < 0);
    }

    [Fact]
    public void AKnifeInTheFruitCountsUntilTheFigureIsDead()
    {
        FruitBow fruit = null, other = null;
        Scene(() =>
        {
            GameObject figure = Thing("Figure");
            foreach (string name in new[] { "Apple", "Pear" })
            {
                other = Add<FruitBow>(name);
                other.projectile2 = Host.Prefab(Thing("Juice", "Effect"));
                other.transform.parent = figure.transform;
                other.rigidbody.isKinematic = other.collider.isTrigger = true;
                // The null-coalescing check sees only the first pass, so fruit stays Apple and
                // other ends as Pear.
                fruit = fruit ?? other;
            }
        });
        fireeee.WinS = 0;
        // All four flags false keep the figure alive, so a knife in the fruit counts.
        fireeee.M1HDead = fireeee.BodyDeads = fireeee.LegDeads = fireeee.HandDeads = false;
        Host.Frame();
        Contact(fruit.gameObject, "OnTriggerEnter", "Kinife");
        Host.Frame();
        Assert.Equal(1, fireeee.WinS);
        // The hit fruit is expected to be destroyed and to leave one Effect.
        Assert.False(fruit.gameObject);
        Assert.Equal(1, Count("Effect"));

        // Once BodyDeads is set, the remaining fruit is expected to leave the figure and become a
        // solid, non-kinematic body.
        fireeee.BodyDeads = true;
        Host.Frame();
        Assert.Null(other.transform.parent);
        Assert.False(other.rigidbody.isKinematic);
        Assert.False(other.collider.isTrigger);
        // A knife in it afterwards must not raise WinS.
        Contact(other.gameObject, "OnTriggerEnter", "Kinife");
        Assert.Equal(1, fireeee.WinS);
    }
}
