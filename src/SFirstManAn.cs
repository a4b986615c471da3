/*
 * Plays a figure's reactions to hit and outcome flags held on fireeee. Start clears this class's
 * static latches and sets wrap modes and clip speeds. Each Update then checks every flag, and the
 * first time one is seen it cross-fades to the matching clip, plays a sound for hits, and sets
 * fireeee.Over. The latches are static, so every instance shares them and each reaction plays once
 * per Start across the scene.
 */
using System;
using UnityEngine;

[Serializable]
public class SFirstManAn : MonoBehaviour
{
    public Single WalkAnimSpeed;

    public Single SdAnimSpeed;

    public Single IdleAnimSpeed;

    public Single IdleBlendTime;

    public Single WCAnimSpeed;

    public Single HeadDAnimSpeed;

    public Single HeadDBlendTime;

    public Single HandDAnimSpeed;

    public Single HandDBlendTime;

    public Single BodyDAnimSpeed;

    public Single BodyDBlendTime;

    public Single WinDAnimSpeed;

    public Single WinDBlendTime;

    public Single LoseDAnimSpeed;

    public Single LoseDBlendTime;

    public Single DownAnimSpeed;

    public Single DownBlendTime;

    public Single Idle1BlendTime;

    public Single Idle1AnimSpeed;

    public static Boolean BodyStop2;

    public static Boolean WinO;

    public static Boolean GoalFail;

    public Single AngryAnimSpeed;

    public Single AngryBlendTime;

    /// <summary>
    /// This is one of the static latches, alongside BodyStop2, HandStop2, LegStop2, WinO and
    /// LoseOk. Each is set when its clip starts so that later frames don't restart it. Start resets
    /// them.
    /// </summary>
    public static Boolean HeadStop2;

    public static Boolean HandStop2;

    public static Boolean LegStop2;

    public AudioClip HandSound;

    public AudioClip LegSound;

    public AudioClip BodySound;

    public static Int32 LeftAn;

    public Int32 speed;

    public GameObject Man;

    public static Boolean LoseOk;

    public SFirstManAn()
    {
        WalkAnimSpeed = 1f;
        SdAnimSpeed = 1f;
        IdleAnimSpeed = 1f;
        IdleBlendTime = 0.05f;
        WCAnimSpeed = 1f;
        HeadDAnimSpeed = 1f;
        HeadDBlendTime = 0.05f;
        HandDAnimSpeed = 1f;
        HandDBlendTime = 0.05f;
        BodyDAnimSpeed = 1f;
        BodyDBlendTime = 0.05f;
        WinDAnimSpeed = 1f;
        WinDBlendTime = 0.05f;
        LoseDAnimSpeed = 1f;
        LoseDBlendTime = 0.05f;
        DownAnimSpeed = 0.05f;
        DownBlendTime = 0.05f;
        Idle1BlendTime = 1f;
        Idle1AnimSpeed = 0.05f;
        AngryAnimSpeed = 0.05f;
        AngryBlendTime = 0.05f;
    }

    static SFirstManAn()
    {
    }

    public virtual void Start()
    {
        HeadStop2 = false;
        BodyStop2 = false;
        LegStop2 = false;
        HandStop2 = false;
        LoseOk = false;
        // Clips loop by default. The win dance and the body and head deaths play only once, so
        // they don't repeat.
        animation.wrapMode = WrapMode.Loop;
        animation["WinDance"].wrapMode = WrapMode.Once;
        animation["BodyDead2"].wrapMode = WrapMode.Once;
        animation["HeadDead22"].wrapMode = WrapMode.Once;
        WinO = false;
        animation["WalkChair02"].speed = WCAnimSpeed;
        animation["Stand03"].speed = SdAnimSpeed;
    }

    public virtual void Update()
    {
        // The leg hit borrows the idle blend time and speed fields rather than having its own.
        if (fireeee.LegDeads && !LegStop2)
        {
            LegStop2 = true;
            animation.CrossFade("LegDead", IdleBlendTime);
            animation["LegDead"].speed = IdleAnimSpeed;
            audio.PlayOneShot(LegSound);
            fireeee.Over = true;
        }
        if (fireeee.HandDeads && !HandStop2)
        {
            HandStop2 = true;
            animation.CrossFade("HandDead", HandDBlendTime);
            animation["HandDead"].speed = HandDAnimSpeed;
            audio.PlayOneShot(HandSound);
            fireeee.Over = true;
        }
        if (fireeee.BodyDeads && !BodyStop2)
        {
            // A body hit clears the hand, leg and head hit flags. The head branch below then skips
            // this frame, and later checks see those flags as false.
            BodyStop2 = true;
            fireeee.HandDeads = false;
            fireeee.LegDeads = false;
            fireeee.M1HDead = false;
            animation.CrossFade("BodyDead2", BodyDBlendTime);
            animation["BodyDead2"].speed = BodyDAnimSpeed;
            fireeee.Over = true;
            audio.PlayOneShot(BodySound);
        }
        if (fireeee.M1HDead && !HeadStop2)
        {
            // A head hit reuses BodySound and clears the other three hit flags, so only the head
            // death plays.
            audio.PlayOneShot(BodySound);
            HeadStop2 = true;
            fireeee.HandDeads = false;
            fireeee.LegDeads = false;
            fireeee.BodyDeads = false;
            animation.CrossFade("HeadDead22", HeadDBlendTime);
            animation["HeadDead22"].speed = HeadDAnimSpeed;
            fireeee.Over = true;
        }
        // The hit branches run first and set fireeee.Over, so a hit in the same frame blocks both
        // outcome clips. WinOk cross-fades to LoseAn.
        if (fireeee.WinOk && !WinO && !fireeee.Over)
        {
            animation.CrossFade("LoseAn", LoseDBlendTime);
            animation["LoseAn"].speed = LoseDAnimSpeed;
            WinO = true;
        }
        // Lose plays WinDance, and it also yields to WinOk. If both are set in one frame, only
        // LoseAn plays.
        if (fireeee.Lose && !LoseOk && !fireeee.WinOk && !fireeee.Over)
        {
            animation.CrossFade("WinDance", WinDBlendTime);
            animation["WinDance"].speed = WinDAnimSpeed;
            LoseOk = true;
        }
    }

    public virtual void Main()
    {
    }
}
