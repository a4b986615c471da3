/*
 * Drives a legacy Animation component from shared game flags. The idle clip loops while
 * fireeee.FireOk is unset and the "Shot" clip plays while it is set. Once HealthBar.ManDead turns
 * true, the "HandDead" clip is faded in a single time.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
using UnityScript.Lang;

[Serializable]
public class ManAn : MonoBehaviour
{
	public float WalkAnimSpeed = 1f;

	public float RunAnimSpeed = 1f;

	public float ShotAnimSpeed = 1f;

	public float ShotBlendSpeed = 1f;

	public float DownAnimSpeed = 0.05f;

	public float DownBlendTime = 0.05f;

	public float IdleBlendTime = 0.05f;

	public float IdleBlendTime2 = 0.05f;

	public float IdleAnimSpeed = 0.05f;

	[NonSerialized]
	public static bool GoalFail;

	public float AngryAnimSpeed = 0.05f;

	public float AngryBlendTime = 0.05f;

	[NonSerialized]
	public static int LeftAn;

	public int speed;

	public GameObject Man;

	public bool DeadAn;

	public virtual void Start()
	{
		animation.wrapMode = WrapMode.Loop;
		animation.CrossFade("idle", IdleBlendTime);
		animation["idle"].speed = IdleAnimSpeed;
		// Set to play once instead of the Loop default above, so the death clip does not repeat.
		animation["HandDead"].wrapMode = WrapMode.Once;
	}

	public virtual void Update()
	{
		if (!fireeee.FireOk && !HealthBar.ManDead)
		{
			animation.CrossFade("idle", IdleBlendTime);
			animation["idle"].speed = IdleAnimSpeed;
		}
		if (fireeee.FireOk && !HealthBar.ManDead)
		{
			animation.CrossFade("Shot", ShotBlendSpeed);
			animation["Shot"].speed = ShotAnimSpeed;
		}
		// DeadAn latches on the first dead frame, so this crossfade starts only once. The two
		// branches above skip while dead, so nothing replaces it.
		if (HealthBar.ManDead && !DeadAn)
		{
			DeadAn = true;
			animation.CrossFade("HandDead", IdleBlendTime);
			animation["HandDead"].speed = IdleAnimSpeed;
		}
	}

	public virtual void Main()
	{
	}

	static ManAn()
	{
	}
}
