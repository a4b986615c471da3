/// <summary>
/// Each stage script records its stage number in the shared Level1.level and refills health to 100
/// when the scene starts. A new stage needs its own copy with its own number.
/// </summary>
[System.Serializable]
public class Level35 : UnityEngine.MonoBehaviour
{
	public virtual void Start()
	{
		// This shared static is the only record of the current stage, so any code that reads it
		// sees the stage whose scene started last.
		Level1.level = 35;
		// Health is reset on every stage start, so damage from an earlier stage is never carried
		// over.
		HealthBar.health = 100;
	}
	
	public virtual void Update()
	{
	}
}
[System.Serializable]
public class Level4 : UnityEngine.MonoBehaviour
{
	public virtual void Start()
	{
		Level1.level = 4;
		HealthBar.health = 100;
	}
	
	public virtual void Update()
	{
	}
}
[System.Serializable]
public class Level5 : UnityEngine.MonoBehaviour
{
	public virtual void Start()
	{
		Level1.level = 5;
		HealthBar.health = 100;
	}
	
	public virtual void Update()
	{
	}
}
[System.Serializable]
public class Level6 : UnityEngine.MonoBehaviour
{
	public virtual void Start()
	{
		Level1.level = 6;
		HealthBar.health = 100;
	}
	
	public virtual void Update()
	{
	}
}
[System.Serializable]
public class Level7 : UnityEngine.MonoBehaviour
{
	public virtual void Start()
	{
		Level1.level = 7;
		HealthBar.health = 100;
	}
	
	public virtual void Update()
	{
	}
}
[System.Serializable]
public class Level8 : UnityEngine.MonoBehaviour
{
	public virtual void Start()
	{
		Level1.level = 8;
		HealthBar.health = 100;
	}
	
	public virtual void Update()
	{
	}
}
[System.Serializable]
public class Level9 : UnityEngine.MonoBehaviour
{
	public virtual void Start()
	{
		Level1.level = 9;
		HealthBar.health = 100;
	}
	
	public virtual void Update()
	{
	}
}
/// <summary>
/// Holds one unlock flag per stage, 2 to 36, in statics shared across scenes. Every frame it saves
/// the flags that equal 1 and then reloads all of them, so the statics always end the frame
/// matching the saved values.
/// </summary>
[System.Serializable]
public class LoadStage : UnityEngine.MonoBehaviour
{
	[System.NonSerialized]
	public static int level2go;
	
	[System.NonSerialized]
	public static int level3go;
	
	[System.NonSerialized]
	public static int level4go;
	
	[System.NonSerialized]
	public static int level5go;
	
	[System.NonSerialized]
	public static int level6go;
	
	[System.NonSerialized]
	public static int level7go;
	
	[System.NonSerialized]
	public static int level8go;
	
	[System.NonSerialized]
	public static int level9go;
	
	[System.NonSerialized]
	public static int level10go;
	
	[System.NonSerialized]
	public static int level11go;
	
	[System.NonSerialized]
	public static int level12go;
	
	[System.NonSerialized]
	public static int level13go;
	
	[System.NonSerialized]
	public static int level14go;
	
	[System.NonSerialized]
	public static int level15go;
	
	[System.NonSerialized]
	public static int level16go;
	
	[System.NonSerialized]
	public static int level17go;
	
	[System.NonSerialized]
	public static int level18go;
	
	[System.NonSerialized]
	public static int level19go;
	
	[System.NonSerialized]
	public static int level20go;
	
	[System.NonSerialized]
	public static int level21go;
	
	[System.NonSerialized]
	public static int level22go;
	
	[System.NonSerialized]
	public static int level23go;
	
	[System.NonSerialized]
	public static int level24go;
	
	[System.NonSerialized]
	public static int level25go;
	
	[System.NonSerialized]
	public static int level26go;
	
	[System.NonSerialized]
	public static int level27go;
	
	[System.NonSerialized]
	public static int level28go;
	
	[System.NonSerialized]
	public static int level29go;
	
	[System.NonSerialized]
	public static int level30go;
	
	[System.NonSerialized]
	public static int level31go;
	
	[System.NonSerialized]
	public static int level32go;
	
	[System.NonSerialized]
	public static int level33go;
	
	[System.NonSerialized]
	public static int level34go;
	
	[System.NonSerialized]
	public static int level35go;
	
	[System.NonSerialized]
	public static int level36go;
	
	public virtual void Update()
	{
		// Only the value 1 is ever written, so a stored flag never returns to 0 from here. Any
		// other value set on a flag is not saved and is replaced by the stored value later in this
		// frame.
		if (level2go == 1)
		{
			UnityEngine.MonoBehaviour.print("SET");
			UnityEngine.PlayerPrefs.SetInt("level2go", level2go);
		}
		if (level3go == 1)
		{
			UnityEngine.PlayerPrefs.SetInt("level3go", level3go);
		}
		if (level4go == 1)
		{
			UnityEngine.PlayerPrefs.SetInt("level4go", level4go);
		}
		if (level5go == 1)
		{
			UnityEngine.PlayerPrefs.SetInt("level5go", level5go);
		}
		if (level6go == 1)
		{
			UnityEngine.PlayerPrefs.SetInt("level6go", level6go);
		}
		if (level7go == 1)
		{
			UnityEngine.PlayerPrefs.SetInt("level7go", level7go);
		}
		if (level8go == 1)
		{
			UnityEngine.PlayerPrefs.SetInt("level8go", level8go);
		}
		if (level9go == 1)
		{
			UnityEngine.PlayerPrefs.SetInt("level9go", level9go);
		}
		if (level10go == 1)
		{
			UnityEngine.PlayerPrefs.SetInt("level10go", level10go);
		}
		if (level11go == 1)
		{
			UnityEngine.PlayerPrefs.SetInt("level11go", level11go);
		}
		if (level12go == 1)
		{
			UnityEngine.PlayerPrefs.SetInt("level12go", level12go);
		}
		if (level13go == 1)
		{
			UnityEngine.PlayerPrefs.SetInt("level13go", level13go);
		}
		if (level14go == 1)
		{
			UnityEngine.PlayerPrefs.SetInt("level14go", level14go);
		}
		if (level15go == 1)
		{
			UnityEngine.PlayerPrefs.SetInt("level15go", level15go);
		}
		if (level16go == 1)
		{
			UnityEngine.PlayerPrefs.SetInt("level16go", level16go);
		}
		if (level17go == 1)
		{
			UnityEngine.PlayerPrefs.SetInt("level17go", level17go);
		}
		if (level18go == 1)
		{
			UnityEngine.PlayerPrefs.SetInt("level18go", level18go);
		}
		if (level19go == 1)
		{
			UnityEngine.PlayerPrefs.SetInt("level19go", level19go);
		}
		if (level20go == 1)
		{
			UnityEngine.PlayerPrefs.SetInt("level20go", level20go);
		}
		if (level21go == 1)
		{
			UnityEngine.PlayerPrefs.SetInt("level21go", level21go);
		}
		if (level22go == 1)
		{
			UnityEngine.PlayerPrefs.SetInt("level22go", level22go);
		}
		if (level23go == 1)
		{
			UnityEngine.PlayerPrefs.SetInt("level23go", level23go);
		}
		if (level24go == 1)
		{
			UnityEngine.PlayerPrefs.SetInt("level24go", level24go);
		}
		if (level25go == 1)
		{
			UnityEngine.PlayerPrefs.SetInt("level25go", level25go);
		}
		if (level26go == 1)
		{
			UnityEngine.PlayerPrefs.SetInt("level26go", level26go);
		}
		if (level27go == 1)
		{
			UnityEngine.PlayerPrefs.SetInt("level27go", level27go);
		}
		if (level28go == 1)
		{
			UnityEngine.PlayerPrefs.SetInt("level28go", level28go);
		}
		if (level29go == 1)
		{
			UnityEngine.PlayerPrefs.SetInt("level29go", level29go);
		}
		if (level30go == 1)
		{
			UnityEngine.PlayerPrefs.SetInt("level30go", level30go);
		}
		if (level31go == 1)
		{
			UnityEngine.PlayerPrefs.SetInt("level31go", level31go);
		}
		if (level32go == 1)
		{
			UnityEngine.PlayerPrefs.SetInt("level32go", level32go);
		}
		if (level33go == 1)
		{
			UnityEngine.PlayerPrefs.SetInt("level33go", level33go);
		}
		if (level34go == 1)
		{
			UnityEngine.PlayerPrefs.SetInt("level34go", level34go);
		}
		if (level35go == 1)
		{
			UnityEngine.PlayerPrefs.SetInt("level35go", level35go);
		}
		if (level36go == 1)
		{
			UnityEngine.PlayerPrefs.SetInt("level36go", level36go);
		}
		// Reading back runs after the writes, so a flag set to 1 elsewhere this frame is saved
		// before the stored value replaces it. Swapping the two blocks would let a stored 0
		// overwrite a new unlock before it is saved.
		level2go = UnityEngine.PlayerPrefs.GetInt("level2go", 0);
		level3go = UnityEngine.PlayerPrefs.GetInt("level3go", 0);
		level4go = UnityEngine.PlayerPrefs.GetInt("level4go", 0);
		level5go = UnityEngine.PlayerPrefs.GetInt("level5go", 0);
		level6go = UnityEngine.PlayerPrefs.GetInt("level6go", 0);
		level7go = UnityEngine.PlayerPrefs.GetInt("level7go", 0);
		level8go = UnityEngine.PlayerPrefs.GetInt("level8go", 0);
		level9go = UnityEngine.PlayerPrefs.GetInt("level9go", 0);
		level10go = UnityEngine.PlayerPrefs.GetInt("level10go", 0);
		level11go = UnityEngine.PlayerPrefs.GetInt("level11go", 0);
		level12go = UnityEngine.PlayerPrefs.GetInt("level12go", 0);
		level13go = UnityEngine.PlayerPrefs.GetInt("level13go", 0);
		level14go = UnityEngine.PlayerPrefs.GetInt("level14go", 0);
		level15go = UnityEngine.PlayerPrefs.GetInt("level15go", 0);
		level16go = UnityEngine.PlayerPrefs.GetInt("level16go", 0);
		level17go = UnityEngine.PlayerPrefs.GetInt("level17go", 0);
		level18go = UnityEngine.PlayerPrefs.GetInt("level18go", 0);
		level19go = UnityEngine.PlayerPrefs.GetInt("level19go", 0);
		level20go = UnityEngine.PlayerPrefs.GetInt("level20go", 0);
		level21go = UnityEngine.PlayerPrefs.GetInt("level21go", 0);
		level22go = UnityEngine.PlayerPrefs.GetInt("level22go", 0);
		level23go = UnityEngine.PlayerPrefs.GetInt("level23go", 0);
		level24go = UnityEngine.PlayerPrefs.GetInt("level24go", 0);
		level25go = UnityEngine.PlayerPrefs.GetInt("level25go", 0);
		level26go = UnityEngine.PlayerPrefs.GetInt("level26go", 0);
		level27go = UnityEngine.PlayerPrefs.GetInt("level27go", 0);
		level28go = UnityEngine.PlayerPrefs.GetInt("level28go", 0);
		level29go = UnityEngine.PlayerPrefs.GetInt("level29go", 0);
		level30go = UnityEngine.PlayerPrefs.GetInt("level30go", 0);
		level31go = UnityEngine.PlayerPrefs.GetInt("level31go", 0);
		level32go = UnityEngine.PlayerPrefs.GetInt("level32go", 0);
		level33go = UnityEngine.PlayerPrefs.GetInt("level33go", 0);
		level34go = UnityEngine.PlayerPrefs.GetInt("level34go", 0);
		level35go = UnityEngine.PlayerPrefs.GetInt("level35go", 0);
		level36go = UnityEngine.PlayerPrefs.GetInt("level36go", 0);
	}
}
/// <summary>
/// Draws the main menu through immediate-mode GUI. OnGUI may run several times per frame, and a
/// button's action runs on the call in which its click is detected.
/// </summary>
[System.Serializable]
public class MainMenu : UnityEngine.MonoBehaviour
{
	public UnityEngine.GUISkin StartSkin;
	
	public UnityEngine.Texture BackGround;
	
	public UnityEngine.GUISkin StartSkin2;
	
	public UnityEngine.GUISkin StartSkin3;
	
	public UnityEngine.GUISkin StartSkin4;
	
	public UnityEngine.GUISkin StartSkin5;
	
	public UnityEngine.GUISkin StartSkin6;
	
	public UnityEngine.Vector2 Button1Pos = new UnityEngine.Vector2(0.5f, 0.5f);
	
	public UnityEngine.Vector2 Button2Pos = new UnityEngine.Vector2(0.5f, 0.5f);
	
	public UnityEngine.Vector2 Button3Pos = new UnityEngine.Vector2(0.5f, 0.5f);
	
	public UnityEngine.Vector2 Button4Pos = new UnityEngine.Vector2(0.5f, 0.5f);
	
	public UnityEngine.Vector2 Button5Pos = new UnityEngine.Vector2(0.5f, 0.5f);
	
	public UnityEngine.Vector2 Button6Pos = new UnityEngine.Vector2(0.5f, 0.5f);
	
	public UnityEngine.Vector2 Button7Pos = new UnityEngine.Vector2(0.5f, 0.5f);
	
	public UnityEngine.Vector2 ButtoncPos = new UnityEngine.Vector2(0.5f, 0.5f);
	
	public UnityEngine.Vector2 ButtoncSize = new UnityEngine.Vector2(0.5f, 0.5f);
	
	public UnityEngine.Vector2 Button1Size = new UnityEngine.Vector2(100, 40);
	
	public UnityEngine.Vector2 Button2Size = new UnityEngine.Vector2(100, 40);
	
	public UnityEngine.Vector2 Button3Size = new UnityEngine.Vector2(100, 40);
	
	public UnityEngine.Vector2 Button4Size = new UnityEngine.Vector2(100, 40);
	
	public UnityEngine.Vector2 Button6Size = new UnityEngine.Vector2(100, 40);
	
	public UnityEngine.Vector2 ButtonnewSize = new UnityEngine.Vector2(100, 40);
	
	public UnityEngine.Vector2 ButtonnewPos = new UnityEngine.Vector2(0.5f, 0.5f);
	
	public UnityEngine.Vector2 ButtonmPos = new UnityEngine.Vector2(0.5f, 0.5f);
	
	public UnityEngine.Vector2 ButtonmSize = new UnityEngine.Vector2(0.5f, 0.5f);
	
	public UnityEngine.Vector2 ButtonzPos = new UnityEngine.Vector2(0.5f, 0.5f);
	
	/// <summary>
	/// Tells the next scene which mode was chosen. It is 1 only after the ScoreMode button and 0
	/// whenever the menu starts.
	/// </summary>
	[System.NonSerialized]
	public static int SLevelGo;
	
	/// <summary>
	/// Layout units are set against a 480x800 screen. Every Pos and Size field is given in these
	/// units, not in pixels.
	/// </summary>
	private float baseW = 480;
	
	private float baseH = 800;
	
	private UnityEngine.Vector2 scale;
	
	private bool Preload;
	
	public virtual void Awake()
	{
		// Gives the ratio of the real screen to the 480x800 layout the menu is built for. For
		// example, a 1080x1920 screen gives a scale of (2.25, 2.4). It is computed once in Awake,
		// so a later change of resolution is not picked up.
		scale = new UnityEngine.Vector2(UnityScript.Lang.UnityBuiltins.parseFloat(UnityEngine.Screen.width) / baseW, UnityScript.Lang.UnityBuiltins.parseFloat(UnityEngine.Screen.height) / baseH);
	}
	
	/// <summary>
	/// These statics outlive scene loads, so they are cleared every time the menu opens. Coming
	/// back here therefore drops any mode chosen earlier.
	/// </summary>
	public virtual void Start()
	{
		fireeee.Over = false;
		// The high score comes from saved data each time the menu starts and is 0 if none was
		// saved.
		ScoreMode.BestScores = UnityEngine.PlayerPrefs.GetInt("BestScores", 0);
		SLevelGo = 0;
		Menu1.levelgo = 0;
	}
	
	public virtual void OnGUI()
	{
		// Scaling around the origin lets every Rect below use 480x800 layout units and still fill
		// the real screen.
		UnityEngine.GUIUtility.ScaleAroundPivot(scale, UnityEngine.Vector2.zero);
		UnityEngine.GUI.skin = StartSkin;
		// Each Pos field is the centre of its button, so half the size is taken off. For example,
		// a Pos of (240, 400) with a size of (100, 40) gives a rect starting at (190, 380).
		if (UnityEngine.GUI.Button(new UnityEngine.Rect(Button1Pos.x - (Button1Size.x / 2), Button1Pos.y - (Button1Size.y / 2), Button1Size.x, Button1Size.y), "LevelMode"))
		{
			this.Preload = true;
			// Level mode goes through the "Menu" scene, and score mode goes through "preload".
			UnityEngine.Application.LoadLevel("Menu");
		}
		if (UnityEngine.GUI.Button(new UnityEngine.Rect(Button2Pos.x - (Button1Size.x / 2), Button2Pos.y - (Button1Size.y / 2), Button1Size.x, Button1Size.y), "Rate"))
		{
			UnityEngine.Application.OpenURL("market://details?id=com.samplestudio.Zom2");
		}
		if (UnityEngine.GUI.Button(new UnityEngine.Rect(Button3Pos.x - (Button2Size.x / 2), Button3Pos.y - (Button2Size.y / 2), Button2Size.x, Button2Size.y), "MoreGames"))
		{
			UnityEngine.Application.OpenURL("https://play.google.com/store/apps/developer?id=Sample+Studio+Games");
		}
		if (UnityEngine.GUI.Button(new UnityEngine.Rect(Button4Pos.x - (Button1Size.x / 2), Button4Pos.y - (Button1Size.y / 2), Button1Size.x, Button1Size.y), "Exit"))
		{
			// On some platforms, including the editor, this call does nothing.
			UnityEngine.Application.Quit();
		}
		if (UnityEngine.GUI.Button(new UnityEngine.Rect(Button6Pos.x - (Button6Size.x / 2), Button6Pos.y - (Button6Size.y / 2), Button6Size.x, Button6Size.y), "ScoreMode"))
		{
			this.Preload = true;
			// This is set before the scene load so that code in the next scene can tell score mode
			// from level mode. Start resets it to 0 whenever the menu opens again.
			SLevelGo = 1;
			UnityEngine.Application.LoadLevel("preload");
		}
		// GUI.skin applies to every control drawn after it, so each skin change here must come
		// before the buttons it styles.
		UnityEngine.GUI.skin = StartSkin4;
		// The button's own click is ignored; it only shows the saved high score. The label joins
		// the text and the integer, so a score of 120 shows as "High Score 120".
		if (UnityEngine.GUI.Button(new UnityEngine.Rect(ButtoncPos.x - (ButtoncSize.x / 2), ButtoncPos.y - (ButtoncSize.y / 2), ButtoncSize.x, ButtoncSize.y), Boo.Lang.Runtime.RuntimeServices.op_Addition("High Score ", ScoreMode.BestScores)))
		{
		}
		UnityEngine.GUI.skin = StartSkin2;
		// The label is empty, so any picture on this button comes only from StartSkin2. The same
		// holds for the three store buttons after it and their skins.
		if (UnityEngine.GUI.Button(new UnityEngine.Rect(Button5Pos.x - (ButtonnewSize.x / 2), Button5Pos.y - (ButtonnewSize.y / 2), ButtonnewSize.x, ButtonnewSize.y), string.Empty))
		{
			UnityEngine.Application.OpenURL("market://details?id=com.samplestudio.Office");
		}
		UnityEngine.GUI.skin = StartSkin3;
		if (UnityEngine.GUI.Button(new UnityEngine.Rect(ButtonmPos.x - (ButtonmSize.x / 2), ButtonmPos.y - (ButtonmSize.y / 2), ButtonmSize.x, ButtonmSize.y), string.Empty))
		{
			UnityEngine.Application.OpenURL("market://details?id=com.samplestudio.KnifeBoss");
		}
		UnityEngine.GUI.skin = StartSkin5;
		if (UnityEngine.GUI.Button(new UnityEngine.Rect(ButtonzPos.x - (ButtonmSize.x / 2), ButtonzPos.y - (ButtonmSize.y / 2), ButtonmSize.x, ButtonmSize.y), string.Empty))
		{
			UnityEngine.Application.OpenURL("market://details?id=com.samplestudio.Valet");
		}
		UnityEngine.GUI.skin = StartSkin6;
		if (UnityEngine.GUI.Button(new UnityEngine.Rect(Button7Pos.x - (ButtonmSize.x / 2), Button7Pos.y - (ButtonmSize.y / 2), ButtonmSize.x, ButtonmSize.y), string.Empty))
		{
			UnityEngine.Application.OpenURL("market://details?id=com.samplestudio.Jet");
		}
	}
}
