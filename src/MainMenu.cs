/// <summary>
/// Draws the main menu with the immediate-mode GUI, laid out in a 480x800 base that Awake scales to
/// the real screen. Start resets shared game state and reads the saved best score, which one button
/// shows as its label. Pressing a button loads the level-choice or preload scene, opens a store
/// address or asks the application to quit.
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
	
	[System.NonSerialized]
	public static int SLevelGo;
	
	private float baseW = 480;
	
	private float baseH = 800;
	
	private UnityEngine.Vector2 scale;
	
	private bool Preload;
	
	public virtual void Awake()
	{
		// Divides the screen by the base on each axis: a 480x800 screen gives (1, 1) and a
		// 960x1600 screen gives (2, 2). It is worked out once, so a later change of screen size is
		// not picked up.
		scale = new UnityEngine.Vector2(UnityScript.Lang.UnityBuiltins.parseFloat(UnityEngine.Screen.width) / baseW, UnityScript.Lang.UnityBuiltins.parseFloat(UnityEngine.Screen.height) / baseH);
	}
	
	public virtual void Start()
	{
		fireeee.Over = false;
		// Reads the saved best score, or 0 when none is kept, so the High Score label shows it
		// from the first frame.
		ScoreMode.BestScores = UnityEngine.PlayerPrefs.GetInt("BestScores", 0);
		// Both are reset to 0 on every visit to the menu, and only the ScoreMode button below sets
		// SLevelGo, to 1.
		SLevelGo = 0;
		Menu1.levelgo = 0;
	}
	
	public virtual void OnGUI()
	{
		// With the pivot at zero, every rect below is given in base units and multiplied by scale:
		// on a 960x1600 screen a rect at (100, 200) lands at (200, 400).
		UnityEngine.GUIUtility.ScaleAroundPivot(scale, UnityEngine.Vector2.zero);
		UnityEngine.GUI.skin = StartSkin;
		// Each rect is centred on its Pos field. With the defaults (0.5, 0.5) and 100x40, the rect
		// is (-49.5, -19.5, 100, 40), so the Pos values set on the object decide where the buttons
		// land.
		if (UnityEngine.GUI.Button(new UnityEngine.Rect(Button1Pos.x - (Button1Size.x / 2), Button1Pos.y - (Button1Size.y / 2), Button1Size.x, Button1Size.y), "LevelMode"))
		{
			this.Preload = true;
			// LoadLevel does not leave OnGUI, so the buttons below are still drawn and tested in
			// this call.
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
			UnityEngine.Application.Quit();
		}
		if (UnityEngine.GUI.Button(new UnityEngine.Rect(Button6Pos.x - (Button6Size.x / 2), Button6Pos.y - (Button6Size.y / 2), Button6Size.x, Button6Size.y), "ScoreMode"))
		{
			this.Preload = true;
			// Set before the load, so it already holds 1 when the preload scene's scripts run.
			SLevelGo = 1;
			UnityEngine.Application.LoadLevel("preload");
		}
		UnityEngine.GUI.skin = StartSkin4;
		// Its label is the best score, for example "High Score 120" for 120, and pressing it does
		// nothing.
		if (UnityEngine.GUI.Button(new UnityEngine.Rect(ButtoncPos.x - (ButtoncSize.x / 2), ButtoncPos.y - (ButtoncSize.y / 2), ButtoncSize.x, ButtoncSize.y), Boo.Lang.Runtime.RuntimeServices.op_Addition("High Score ", ScoreMode.BestScores)))
		{
		}
		UnityEngine.GUI.skin = StartSkin2;
		// These four buttons have empty labels, so only their skins and rects tell them apart.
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
		// Shares ButtonmSize with the buttons above and below it, so changing that value resizes
		// all three.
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
