/*
 * Intermediate loading scene. It resets CreateZomNew.AllZom and CreateWiz.CreateWizInt to zero,
 * draws a full-screen background, and on every GUI event checks whether the chosen scene can be
 * loaded before loading it. The choice comes from statics set elsewhere: MainMenu.SLevelGo equal
 * to 1 selects "SLevel1", and Menu1.levelgo from 1 to 36 selects "LevelN". Because the check
 * repeats on each OnGUI call, the screen stays up until the scene is available. If levelgo is
 * outside 1 to 36 and SLevelGo is not 1, nothing is ever loaded.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
using UnityScript.Lang;

[Serializable]
public class Preload : MonoBehaviour
{
	public GameObject BearSound;

	public GUISkin PreLoadSkin;

	public Vector2 LabelPos;

	public Vector2 LabelSize;

	public Vector2 ButtonPos;

	public Vector2 ButtonSize;

	public Texture BackGround;

	private int Percent;

	public Preload()
	{
		LabelPos = new Vector2(0.5f, 0.5f);
		LabelSize = new Vector2(300f, 800f);
		ButtonPos = new Vector2(0.5f, 0.5f);
		ButtonSize = new Vector2(100f, 40f);
	}

	public virtual void Awake()
	{
	}

	/// <summary>
	/// Runs once on entering this scene, before the first OnGUI, so the next level begins with both
	/// counters at zero.
	/// </summary>
	public virtual void Start()
	{
		CreateZomNew.AllZom = 0;
		CreateWiz.CreateWizInt = 0;
	}

	public virtual void OnGUI()
	{
		GUI.skin = PreLoadSkin;
		// Stretched over the full screen in pixels; unlike Menu1, no scale matrix is applied here.
		GUI.DrawTexture(new Rect(0f, 0f, Screen.width, Screen.height), BackGround);
		// CanStreamedLevelBeLoaded is false while a streamed build has not yet downloaded the
		// scene, and true for any scene included in a standalone build. The test is retried on
		// each GUI event until it passes.
		if (MainMenu.SLevelGo == 1 && Application.CanStreamedLevelBeLoaded("SLevel1"))
		{
			Application.LoadLevel("SLevel1");
		}
		// Each branch compares levelgo to one number. For example, levelgo 7 fails every test
		// except the one that loads "Level7". Menu1.levelgo is not cleared here, so it keeps its
		// value after the load.
		if (Menu1.levelgo == 1 && Application.CanStreamedLevelBeLoaded("Level1"))
		{
			Application.LoadLevel("Level1");
		}
		if (Menu1.levelgo == 2 && Application.CanStreamedLevelBeLoaded("Level2"))
		{
			Application.LoadLevel("Level2");
		}
		if (Menu1.levelgo == 3 && Application.CanStreamedLevelBeLoaded("Level3"))
		{
			Application.LoadLevel("Level3");
		}
		if (Menu1.levelgo == 4 && Application.CanStreamedLevelBeLoaded("Level4"))
		{
			Application.LoadLevel("Level4");
		}
		if (Menu1.levelgo == 5 && Application.CanStreamedLevelBeLoaded("Level5"))
		{
			Application.LoadLevel("Level5");
		}
		if (Menu1.levelgo == 6 && Application.CanStreamedLevelBeLoaded("Level6"))
		{
			Application.LoadLevel("Level6");
		}
		if (Menu1.levelgo == 7 && Application.CanStreamedLevelBeLoaded("Level7"))
		{
			Application.LoadLevel("Level7");
		}
		if (Menu1.levelgo == 8 && Application.CanStreamedLevelBeLoaded("Level8"))
		{
			Application.LoadLevel("Level8");
		}
		if (Menu1.levelgo == 9 && Application.CanStreamedLevelBeLoaded("Level9"))
		{
			Application.LoadLevel("Level9");
		}
		if (Menu1.levelgo == 10 && Application.CanStreamedLevelBeLoaded("Level10"))
		{
			Application.LoadLevel("Level10");
		}
		if (Menu1.levelgo == 11 && Application.CanStreamedLevelBeLoaded("Level11"))
		{
			Application.LoadLevel("Level11");
		}
		if (Menu1.levelgo == 12 && Application.CanStreamedLevelBeLoaded("Level12"))
		{
			Application.LoadLevel("Level12");
		}
		if (Menu1.levelgo == 13 && Application.CanStreamedLevelBeLoaded("Level13"))
		{
			Application.LoadLevel("Level13");
		}
		if (Menu1.levelgo == 14 && Application.CanStreamedLevelBeLoaded("Level14"))
		{
			Application.LoadLevel("Level14");
		}
		if (Menu1.levelgo == 15 && Application.CanStreamedLevelBeLoaded("Level15"))
		{
			Application.LoadLevel("Level15");
		}
		if (Menu1.levelgo == 16 && Application.CanStreamedLevelBeLoaded("Level16"))
		{
			Application.LoadLevel("Level16");
		}
		if (Menu1.levelgo == 17 && Application.CanStreamedLevelBeLoaded("Level17"))
		{
			Application.LoadLevel("Level17");
		}
		if (Menu1.levelgo == 18 && Application.CanStreamedLevelBeLoaded("Level18"))
		{
			Application.LoadLevel("Level18");
		}
		if (Menu1.levelgo == 19 && Application.CanStreamedLevelBeLoaded("Level19"))
		{
			Application.LoadLevel("Level19");
		}
		if (Menu1.levelgo == 20 && Application.CanStreamedLevelBeLoaded("Level20"))
		{
			Application.LoadLevel("Level20");
		}
		if (Menu1.levelgo == 21 && Application.CanStreamedLevelBeLoaded("Level21"))
		{
			Application.LoadLevel("Level21");
		}
		if (Menu1.levelgo == 22 && Application.CanStreamedLevelBeLoaded("Level22"))
		{
			Application.LoadLevel("Level22");
		}
		if (Menu1.levelgo == 23 && Application.CanStreamedLevelBeLoaded("Level23"))
		{
			Application.LoadLevel("Level23");
		}
		if (Menu1.levelgo == 24 && Application.CanStreamedLevelBeLoaded("Level24"))
		{
			Application.LoadLevel("Level24");
		}
		if (Menu1.levelgo == 25 && Application.CanStreamedLevelBeLoaded("Level25"))
		{
			Application.LoadLevel("Level25");
		}
		if (Menu1.levelgo == 26 && Application.CanStreamedLevelBeLoaded("Level26"))
		{
			Application.LoadLevel("Level26");
		}
		if (Menu1.levelgo == 27 && Application.CanStreamedLevelBeLoaded("Level27"))
		{
			Application.LoadLevel("Level27");
		}
		if (Menu1.levelgo == 28 && Application.CanStreamedLevelBeLoaded("Level28"))
		{
			Application.LoadLevel("Level28");
		}
		if (Menu1.levelgo == 29 && Application.CanStreamedLevelBeLoaded("Level29"))
		{
			Application.LoadLevel("Level29");
		}
		if (Menu1.levelgo == 30 && Application.CanStreamedLevelBeLoaded("Level30"))
		{
			Application.LoadLevel("Level30");
		}
		if (Menu1.levelgo == 31 && Application.CanStreamedLevelBeLoaded("Level31"))
		{
			Application.LoadLevel("Level31");
		}
		if (Menu1.levelgo == 32 && Application.CanStreamedLevelBeLoaded("Level32"))
		{
			Application.LoadLevel("Level32");
		}
		if (Menu1.levelgo == 33 && Application.CanStreamedLevelBeLoaded("Level33"))
		{
			Application.LoadLevel("Level33");
		}
		if (Menu1.levelgo == 34 && Application.CanStreamedLevelBeLoaded("Level34"))
		{
			Application.LoadLevel("Level34");
		}
		if (Menu1.levelgo == 35 && Application.CanStreamedLevelBeLoaded("Level35"))
		{
			Application.LoadLevel("Level35");
		}
		// Highest level handled: levelgo 36 loads "Level36". Menu1's button 36 sets this value
		// without opening the preload scene.
		if (Menu1.levelgo == 36 && Application.CanStreamedLevelBeLoaded("Level36"))
		{
			Application.LoadLevel("Level36");
		}
	}

	public virtual void Main()
	{
	}
}
