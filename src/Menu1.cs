/*
 * Level-select screen drawn with immediate-mode GUI in a 480 by 800 reference layout, scaled to
 * the real screen. Button 1 is always shown. Buttons 2 to 36 appear only when the matching
 * LoadStage.levelNgo flag equals 1 or Test is ticked. Clicking buttons 1 to 35 stores the level
 * number in the static levelgo and loads the "preload" scene, where Preload reads levelgo to pick
 * the level scene; the static keeps its value across the scene change. A Menu button returns to
 * "MainMenu".
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
using UnityScript.Lang;

[Serializable]
public class Menu1 : MonoBehaviour
{
	public GUISkin StartSkin;

	public Texture BackGround;

	public GUISkin StartSkin2;

	/// <summary>
	/// Centre of level button 1 in reference units. Each ButtonNPos is a centre, and every level
	/// button and the Menu button take their width and height from Button1Size.
	/// </summary>
	public Vector2 Button1Pos;

	/// <summary>
	/// Width and height in reference units, shared by all level buttons and the Menu button.
	/// </summary>
	public Vector2 Button1Size;

	public Vector2 Button2Pos;

	public Vector2 Button3Pos;

	public Vector2 Button4Pos;

	public Vector2 Button5Pos;

	public Vector2 Button6Pos;

	public Vector2 Button7Pos;

	public Vector2 Button8Pos;

	public Vector2 Button9Pos;

	public Vector2 Button10Pos;

	public Vector2 Button11Pos;

	public Vector2 Button12Pos;

	public Vector2 Button13Pos;

	public Vector2 Button14Pos;

	public Vector2 Button15Pos;

	public Vector2 Button16Pos;

	public Vector2 Button17Pos;

	public Vector2 Button18Pos;

	public Vector2 Button19Pos;

	public Vector2 Button20Pos;

	public Vector2 Button21Pos;

	public Vector2 Button22Pos;

	public Vector2 Button23Pos;

	public Vector2 Button24Pos;

	public Vector2 Button25Pos;

	public Vector2 Button26Pos;

	public Vector2 Button27Pos;

	public Vector2 Button28Pos;

	public Vector2 Button29Pos;

	public Vector2 Button30Pos;

	public Vector2 Button31Pos;

	public Vector2 Button32Pos;

	public Vector2 Button33Pos;

	public Vector2 Button34Pos;

	public Vector2 Button35Pos;

	public Vector2 Button36Pos;

	/// <summary>
	/// Reference width the layout is authored for; Awake divides the screen width by it.
	/// </summary>
	private float baseW = 480f;

	/// <summary>
	/// Reference height the layout is authored for; Awake divides the screen height by it.
	/// </summary>
	private float baseH = 800f;

	/// <summary>
	/// Per-axis factor from reference units to screen pixels. It is set once in Awake and applied
	/// to the GUI matrix on each OnGUI call.
	/// </summary>
	private Vector2 scale;

	public Vector2 Button37Pos;

	public Vector2 ButtonNePos;

	public Vector2 ButtonBaPos;

	public Vector2 ButtonBaSize;

	[NonSerialized]
	public static int levelgo;

	/// <summary>
	/// When true, every level button is shown regardless of the LoadStage flags.
	/// </summary>
	public bool Test;

	public GUISkin StartSkin3;

	private bool Preload;

	/// <summary>
	/// Values saved with the component in the scene or prefab replace these defaults after
	/// construction, so the defaults only matter for a freshly added component.
	/// </summary>
	public Menu1()
	{
		// At scale 1 these defaults give a button centred at (0.5, 0.5) and half a unit wide,
		// under one pixel across. Usable positions and sizes therefore come from the Inspector.
		Button1Pos = new Vector2(0.5f, 0.5f);
		Button1Size = new Vector2(0.5f, 0.5f);
		Button2Pos = new Vector2(0.5f, 0.5f);
		Button3Pos = new Vector2(0.5f, 0.5f);
		Button4Pos = new Vector2(0.5f, 0.5f);
		Button5Pos = new Vector2(0.5f, 0.5f);
		Button6Pos = new Vector2(0.5f, 0.5f);
		Button7Pos = new Vector2(0.5f, 0.5f);
		Button8Pos = new Vector2(0.5f, 0.5f);
		Button9Pos = new Vector2(0.5f, 0.5f);
		Button10Pos = new Vector2(0.5f, 0.5f);
		Button11Pos = new Vector2(0.5f, 0.5f);
		Button12Pos = new Vector2(0.5f, 0.5f);
		Button13Pos = new Vector2(0.5f, 0.5f);
		Button14Pos = new Vector2(0.5f, 0.5f);
		Button15Pos = new Vector2(0.5f, 0.5f);
		Button16Pos = new Vector2(0.5f, 0.5f);
		Button17Pos = new Vector2(0.5f, 0.5f);
		Button18Pos = new Vector2(0.5f, 0.5f);
		Button19Pos = new Vector2(0.5f, 0.5f);
		Button20Pos = new Vector2(0.5f, 0.5f);
		Button21Pos = new Vector2(0.5f, 0.5f);
		Button22Pos = new Vector2(0.5f, 0.5f);
		Button23Pos = new Vector2(0.5f, 0.5f);
		Button24Pos = new Vector2(0.5f, 0.5f);
		Button25Pos = new Vector2(0.5f, 0.5f);
		Button26Pos = new Vector2(0.5f, 0.5f);
		Button27Pos = new Vector2(0.5f, 0.5f);
		Button28Pos = new Vector2(0.5f, 0.5f);
		Button29Pos = new Vector2(0.5f, 0.5f);
		Button30Pos = new Vector2(0.5f, 0.5f);
		Button31Pos = new Vector2(0.5f, 0.5f);
		Button32Pos = new Vector2(0.5f, 0.5f);
		Button33Pos = new Vector2(0.5f, 0.5f);
		Button34Pos = new Vector2(0.5f, 0.5f);
		Button35Pos = new Vector2(0.5f, 0.5f);
		Button36Pos = new Vector2(0.5f, 0.5f);
		Button37Pos = new Vector2(0.5f, 0.5f);
		ButtonNePos = new Vector2(0.5f, 0.5f);
		ButtonBaPos = new Vector2(0.5f, 0.5f);
		ButtonBaSize = new Vector2(0.5f, 0.5f);
	}

	static Menu1()
	{
	}

	/// <summary>
	/// Runs once before Start, and scale is not recomputed if the screen size changes later.
	/// </summary>
	public virtual void Awake()
	{
		// On a 960 by 1600 screen this gives (2, 2). On 720 by 1280 it gives (1.5, 1.6), so the
		// layout stretches unevenly when the aspect ratio differs from 480:800.
		scale = new Vector2(UnityBuiltins.parseFloat(Screen.width) / baseW, UnityBuiltins.parseFloat(Screen.height) / baseH);
	}

	public virtual void Start()
	{
	}

	/// <summary>
	/// Unity calls this for every GUI event, several times per frame. The buttons are declared on
	/// every call, and GUI.Button returns true only on the event that completes a click.
	/// </summary>
	public virtual void OnGUI()
	{
		GUI.skin = StartSkin;
		// Scales about the top-left corner, so all following rects in this call are given in
		// reference units.
		GUIUtility.ScaleAroundPivot(scale, Vector2.zero);
		// The rect origin is the centre minus half the size. Example: Button1Pos (240, 400) and
		// Button1Size (100, 50) give Rect(190, 375, 100, 50) in reference units, drawn at (380,
		// 750) and sized 200 by 100 when scale is (2, 2). Level 1 has no unlock check.
		if (GUI.Button(new Rect(Button1Pos.x - Button1Size.x / 2f, Button1Pos.y - Button1Size.y / 2f, Button1Size.x, Button1Size.y), "1"))
		{
			levelgo = 1;
			print("SETaaaa");
			// Loads the intermediate preload scene rather than the level itself. Preload then
			// loads "Level1" once it can be streamed.
			Application.LoadLevel("preload");
		}
		// Unlock gate: LoadStage.level2go must be exactly 1. Any other value hides the button, so
		// it cannot be clicked either.
		if (LoadStage.level2go == 1 || Test)
		{
			// Uses Button2Pos for the centre but Button1Size for the extent, as every later button
			// does.
			if (GUI.Button(new Rect(Button2Pos.x - Button1Size.x / 2f, Button2Pos.y - Button1Size.y / 2f, Button1Size.x, Button1Size.y), "2"))
			{
				levelgo = 2;
				print("SETaaa");
				Application.LoadLevel("preload");
			}
		}
		// Levels 3 to 35 repeat the same pattern, each gated by its own LoadStage.levelNgo flag
		// and centred at its own ButtonNPos, with the label being the number as text.
		if (LoadStage.level3go == 1 || Test)
		{
			if (GUI.Button(new Rect(Button3Pos.x - Button1Size.x / 2f, Button3Pos.y - Button1Size.y / 2f, Button1Size.x, Button1Size.y), "3"))
			{
				levelgo = 3;
				Application.LoadLevel("preload");
			}
		}
		if (LoadStage.level4go == 1 || Test)
		{
			if (GUI.Button(new Rect(Button4Pos.x - Button1Size.x / 2f, Button4Pos.y - Button1Size.y / 2f, Button1Size.x, Button1Size.y), "4"))
			{
				levelgo = 4;
				Application.LoadLevel("preload");
			}
		}
		if (LoadStage.level5go == 1 || Test)
		{
			if (GUI.Button(new Rect(Button5Pos.x - Button1Size.x / 2f, Button5Pos.y - Button1Size.y / 2f, Button1Size.x, Button1Size.y), "5"))
			{
				levelgo = 5;
				Application.LoadLevel("preload");
			}
		}
		if (LoadStage.level6go == 1 || Test)
		{
			if (GUI.Button(new Rect(Button6Pos.x - Button1Size.x / 2f, Button6Pos.y - Button1Size.y / 2f, Button1Size.x, Button1Size.y), "6"))
			{
				levelgo = 6;
				Application.LoadLevel("preload");
			}
		}
		if (LoadStage.level7go == 1 || Test)
		{
			if (GUI.Button(new Rect(Button7Pos.x - Button1Size.x / 2f, Button7Pos.y - Button1Size.y / 2f, Button1Size.x, Button1Size.y), "7"))
			{
				levelgo = 7;
				Application.LoadLevel("preload");
			}
		}
		if (LoadStage.level8go == 1 || Test)
		{
			if (GUI.Button(new Rect(Button8Pos.x - Button1Size.x / 2f, Button8Pos.y - Button1Size.y / 2f, Button1Size.x, Button1Size.y), "8"))
			{
				levelgo = 8;
				Application.LoadLevel("preload");
			}
		}
		if (LoadStage.level9go == 1 || Test)
		{
			if (GUI.Button(new Rect(Button9Pos.x - Button1Size.x / 2f, Button9Pos.y - Button1Size.y / 2f, Button1Size.x, Button1Size.y), "9"))
			{
				levelgo = 9;
				Application.LoadLevel("preload");
			}
		}
		if (LoadStage.level10go == 1 || Test)
		{
			if (GUI.Button(new Rect(Button10Pos.x - Button1Size.x / 2f, Button10Pos.y - Button1Size.y / 2f, Button1Size.x, Button1Size.y), "10"))
			{
				levelgo = 10;
				Application.LoadLevel("preload");
			}
		}
		if (LoadStage.level11go == 1 || Test)
		{
			if (GUI.Button(new Rect(Button11Pos.x - Button1Size.x / 2f, Button11Pos.y - Button1Size.y / 2f, Button1Size.x, Button1Size.y), "11"))
			{
				levelgo = 11;
				Application.LoadLevel("preload");
			}
		}
		if (LoadStage.level12go == 1 || Test)
		{
			if (GUI.Button(new Rect(Button12Pos.x - Button1Size.x / 2f, Button12Pos.y - Button1Size.y / 2f, Button1Size.x, Button1Size.y), "12"))
			{
				levelgo = 12;
				Application.LoadLevel("preload");
			}
		}
		if (LoadStage.level13go == 1 || Test)
		{
			if (GUI.Button(new Rect(Button13Pos.x - Button1Size.x / 2f, Button13Pos.y - Button1Size.y / 2f, Button1Size.x, Button1Size.y), "13"))
			{
				levelgo = 13;
				Application.LoadLevel("preload");
			}
		}
		if (LoadStage.level14go == 1 || Test)
		{
			if (GUI.Button(new Rect(Button14Pos.x - Button1Size.x / 2f, Button14Pos.y - Button1Size.y / 2f, Button1Size.x, Button1Size.y), "14"))
			{
				levelgo = 14;
				Application.LoadLevel("preload");
			}
		}
		if (LoadStage.level15go == 1 || Test)
		{
			if (GUI.Button(new Rect(Button15Pos.x - Button1Size.x / 2f, Button15Pos.y - Button1Size.y / 2f, Button1Size.x, Button1Size.y), "15"))
			{
				levelgo = 15;
				Application.LoadLevel("preload");
			}
		}
		if (LoadStage.level16go == 1 || Test)
		{
			if (GUI.Button(new Rect(Button16Pos.x - Button1Size.x / 2f, Button16Pos.y - Button1Size.y / 2f, Button1Size.x, Button1Size.y), "16"))
			{
				levelgo = 16;
				Application.LoadLevel("preload");
			}
		}
		if (LoadStage.level17go == 1 || Test)
		{
			if (GUI.Button(new Rect(Button17Pos.x - Button1Size.x / 2f, Button17Pos.y - Button1Size.y / 2f, Button1Size.x, Button1Size.y), "17"))
			{
				levelgo = 17;
				Application.LoadLevel("preload");
			}
		}
		if (LoadStage.level18go == 1 || Test)
		{
			if (GUI.Button(new Rect(Button18Pos.x - Button1Size.x / 2f, Button18Pos.y - Button1Size.y / 2f, Button1Size.x, Button1Size.y), "18"))
			{
				levelgo = 18;
				Application.LoadLevel("preload");
			}
		}
		if (LoadStage.level19go == 1 || Test)
		{
			if (GUI.Button(new Rect(Button19Pos.x - Button1Size.x / 2f, Button19Pos.y - Button1Size.y / 2f, Button1Size.x, Button1Size.y), "19"))
			{
				levelgo = 19;
				Application.LoadLevel("preload");
			}
		}
		if (LoadStage.level20go == 1 || Test)
		{
			if (GUI.Button(new Rect(Button20Pos.x - Button1Size.x / 2f, Button20Pos.y - Button1Size.y / 2f, Button1Size.x, Button1Size.y), "20"))
			{
				levelgo = 20;
				Application.LoadLevel("preload");
			}
		}
		if (LoadStage.level21go == 1 || Test)
		{
			if (GUI.Button(new Rect(Button21Pos.x - Button1Size.x / 2f, Button21Pos.y - Button1Size.y / 2f, Button1Size.x, Button1Size.y), "21"))
			{
				levelgo = 21;
				Application.LoadLevel("preload");
			}
		}
		if (LoadStage.level22go == 1 || Test)
		{
			if (GUI.Button(new Rect(Button22Pos.x - Button1Size.x / 2f, Button22Pos.y - Button1Size.y / 2f, Button1Size.x, Button1Size.y), "22"))
			{
				levelgo = 22;
				Application.LoadLevel("preload");
			}
		}
		if (LoadStage.level23go == 1 || Test)
		{
			if (GUI.Button(new Rect(Button23Pos.x - Button1Size.x / 2f, Button23Pos.y - Button1Size.y / 2f, Button1Size.x, Button1Size.y), "23"))
			{
				levelgo = 23;
				Application.LoadLevel("preload");
			}
		}
		if (LoadStage.level24go == 1 || Test)
		{
			if (GUI.Button(new Rect(Button24Pos.x - Button1Size.x / 2f, Button24Pos.y - Button1Size.y / 2f, Button1Size.x, Button1Size.y), "24"))
			{
				levelgo = 24;
				Application.LoadLevel("preload");
			}
		}
		if (LoadStage.level25go == 1 || Test)
		{
			if (GUI.Button(new Rect(Button25Pos.x - Button1Size.x / 2f, Button25Pos.y - Button1Size.y / 2f, Button1Size.x, Button1Size.y), "25"))
			{
				levelgo = 25;
				Application.LoadLevel("preload");
			}
		}
		if (LoadStage.level26go == 1 || Test)
		{
			if (GUI.Button(new Rect(Button26Pos.x - Button1Size.x / 2f, Button26Pos.y - Button1Size.y / 2f, Button1Size.x, Button1Size.y), "26"))
			{
				levelgo = 26;
				Application.LoadLevel("preload");
			}
		}
		if (LoadStage.level27go == 1 || Test)
		{
			if (GUI.Button(new Rect(Button27Pos.x - Button1Size.x / 2f, Button27Pos.y - Button1Size.y / 2f, Button1Size.x, Button1Size.y), "27"))
			{
				levelgo = 27;
				Application.LoadLevel("preload");
			}
		}
		if (LoadStage.level28go == 1 || Test)
		{
			if (GUI.Button(new Rect(Button28Pos.x - Button1Size.x / 2f, Button28Pos.y - Button1Size.y / 2f, Button1Size.x, Button1Size.y), "28"))
			{
				levelgo = 28;
				Application.LoadLevel("preload");
			}
		}
		if (LoadStage.level29go == 1 || Test)
		{
			if (GUI.Button(new Rect(Button29Pos.x - Button1Size.x / 2f, Button29Pos.y - Button1Size.y / 2f, Button1Size.x, Button1Size.y), "29"))
			{
				levelgo = 29;
				Application.LoadLevel("preload");
			}
		}
		if (LoadStage.level30go == 1 || Test)
		{
			if (GUI.Button(new Rect(Button30Pos.x - Button1Size.x / 2f, Button30Pos.y - Button1Size.y / 2f, Button1Size.x, Button1Size.y), "30"))
			{
				levelgo = 30;
				Application.LoadLevel("preload");
			}
		}
		if (LoadStage.level31go == 1 || Test)
		{
			if (GUI.Button(new Rect(Button31Pos.x - Button1Size.x / 2f, Button31Pos.y - Button1Size.y / 2f, Button1Size.x, Button1Size.y), "31"))
			{
				levelgo = 31;
				Application.LoadLevel("preload");
			}
		}
		if (LoadStage.level32go == 1 || Test)
		{
			if (GUI.Button(new Rect(Button32Pos.x - Button1Size.x / 2f, Button32Pos.y - Button1Size.y / 2f, Button1Size.x, Button1Size.y), "32"))
			{
				levelgo = 32;
				Application.LoadLevel("preload");
			}
		}
		if (LoadStage.level33go == 1 || Test)
		{
			if (GUI.Button(new Rect(Button33Pos.x - Button1Size.x / 2f, Button33Pos.y - Button1Size.y / 2f, Button1Size.x, Button1Size.y), "33"))
			{
				levelgo = 33;
				Application.LoadLevel("preload");
			}
		}
		if (LoadStage.level34go == 1 || Test)
		{
			if (GUI.Button(new Rect(Button34Pos.x - Button1Size.x / 2f, Button34Pos.y - Button1Size.y / 2f, Button1Size.x, Button1Size.y), "34"))
			{
				levelgo = 34;
				Application.LoadLevel("preload");
			}
		}
		if (LoadStage.level35go == 1 || Test)
		{
			if (GUI.Button(new Rect(Button35Pos.x - Button1Size.x / 2f, Button35Pos.y - Button1Size.y / 2f, Button1Size.x, Button1Size.y), "35"))
			{
				levelgo = 35;
				Application.LoadLevel("preload");
			}
		}
		if (LoadStage.level36go == 1 || Test)
		{
			// Shows "?" rather than a number. Clicking it only sets levelgo to 36 and loads no
			// scene, so this menu stays up.
			if (GUI.Button(new Rect(Button36Pos.x - Button1Size.x / 2f, Button36Pos.y - Button1Size.y / 2f, Button1Size.x, Button1Size.y), "?"))
			{
				levelgo = 36;
			}
		}
		// Always shown, at Button37Pos with the shared Button1Size. It goes straight to "MainMenu"
		// without touching levelgo, so the last chosen level stays in the static.
		if (GUI.Button(new Rect(Button37Pos.x - Button1Size.x / 2f, Button37Pos.y - Button1Size.y / 2f, Button1Size.x, Button1Size.y), "Menu"))
		{
			Application.LoadLevel("MainMenu");
		}
	}

	public virtual void Main()
	{
	}
}
