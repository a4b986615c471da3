/*
 * Animates a shooter figure from shared fireeee flags. Start clears the static HeadStop and
 * LifeDead latches and begins the slow Idle01 loop. Update switches to IdleShot while
 * fireeee.HBodyOk is set and the figure is alive. It plays HDead once on a head hit or when
 * fireeee.Life exceeds 2, setting fireeee.Over in either case.
 */
using System;
using UnityEngine;

[Serializable]
public class ShotManAn : MonoBehaviour
{
    public Single WalkAnimSpeed;

    public Single IdleAnimSpeed;

    public Single IdleBlendTime;

    public Single HeadAnimSpeed;

    public Single HeadBlendTime;

    public Single DownAnimSpeed;

    public Single DownBlendTime;

    public Single Idle1BlendTime;

    public Single Idle1AnimSpeed;

    public static Boolean HeadStop;

    public static Boolean GoalFail;

    public Single AngryAnimSpeed;

    public Single AngryBlendTime;

    public static Boolean LifeDead;

    public static Int32 LeftAn;

    public Int32 speed;

    public GameObject Man;

    public ShotManAn()
    {
        WalkAnimSpeed = 1f;
        IdleAnimSpeed = 1f;
        IdleBlendTime = 0.05f;
        HeadAnimSpeed = 1f;
        HeadBlendTime = 0.05f;
        DownAnimSpeed = 0.05f;
        DownBlendTime = 0.05f;
        Idle1BlendTime = 1f;
        Idle1AnimSpeed = 0.05f;
        AngryAnimSpeed = 0.05f;
        AngryBlendTime = 0.05f;
    }

    static ShotManAn()
    {
    }

    public virtual void Start()
    {
        HeadStop = false;
        animation.wrapMode = WrapMode.Loop;
        LifeDead = false;
        // HDead plays only once, unlike the looping default set just above.
        animation["HDead"].wrapMode = WrapMode.Once;
        animation.CrossFade("Idle01", Idle1BlendTime);
        animation["Idle01"].speed = Idle1AnimSpeed;
    }

    public virtual void Update()
    {
        // This cross-fade is re-issued every frame while HBodyOk stays set. It stops once either
        // death latch is set.
        if (fireeee.HBodyOk && !LifeDead && !HeadStop)
        {
            animation.CrossFade("IdleShot", IdleBlendTime);
            animation["IdleShot"].speed = IdleAnimSpeed;
        }
        if (fireeee.HDeadOk && !HeadStop)
        {
            HeadStop = true;
            fireeee.Over = true;
            animation.CrossFade("HDead", HeadBlendTime);
            animation["HDead"].speed = HeadAnimSpeed;
        }
        // A Life of 3 or more kills the figure. The static latch keeps this branch to one run per
        // Start even as Life keeps rising.
        if (fireeee.Life > 2 && !LifeDead)
        {
            LifeDead = true;
            fireeee.Over = true;
            animation.CrossFade("HDead", HeadBlendTime);
            animation["HDead"].speed = HeadAnimSpeed;
        }
    }

    public virtual void Main()
    {
    }
}
