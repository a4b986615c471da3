/*
 * End-of-round and pause menu, drawn with IMGUI in a 480x800 reference layout. It appears when
 * fireeee reports a win, loss or death, or when GameButton.PauseOk is set. Menu returns to a menu
 * scene chosen by ScoreMode, and Retry reloads "preload". Resume clears the pause flags and
 * appears only during a plain pause. After a win, Next advances Menu1.levelgo by one and reloads
 * "preload".
 */
using System;
using UnityEngine;
using UnityScript.Lang;


[Serializable]
public class GameMenu : MonoBehaviour
{

	public Texture2D MenuGui;

	public Texture2D RetryGui;

	public Texture2D NextGui;

	public Texture2D ResumeGui;
	/// <summary>
	/// Centre points in reference units, before ScaleAroundPivot enlarges them.
	/// </summary>
	public Vector2 Button1Pos = new Vector2(0.5f, 0.5f);

	public Vector2 Button2Pos = new Vector2(0.5f, 0.5f);

	public Vector2 Button3Pos = new Vector2(0.5f, 0.5f);
	public Vector2 Button4Pos = new Vector2(0.5f, 0.5f);
	/// <summary>
	/// Set in Update on every frame while fireeee.WinTrue is true. The Next handler clears it so
	/// that only one level step happens per click.
	/// </summary>
	static public bool WinGo = false;
	/// <summary>
	/// Button1Size sizes the Menu, Retry and Next buttons. Button2Size is used only by Resume.
	/// </summary>
	public Vector2 Button1Size = new Vector2(0.5f, 0.5f);
	public Vector2 Button2Size = new Vector2(0.5f, 0.5f);
	private float baseW = 480;
	private float baseH = 800;
	private Vector2 scale;
	public GUISkin StartSkin;
	public virtual void Start()
	{
		WinGo = false;
	}

	public virtual void Update()
	{
		if (fireeee.WinTrue)
			WinGo = true;
	}

	public virtual void Awake()
	{
		// Screen size divided by the 480x800 reference. It is computed once in Awake, so later
		// resolution changes are not picked up.
		scale = new Vector2(UnityBuiltins.parseFloat(Screen.width) / baseW, UnityBuiltins.parseFloat(Screen.height) / baseH);
	}

	public virtual void OnGUI()
	{
		// The scale is applied around the top-left corner, so rect coordinates below are in
		// reference units.
		GUIUtility.ScaleAroundPivot(scale, Vector2.zero);
		if (fireeee.WinTrue || fireeee.DeadTrue || fireeee.LoseTrue || GameButton.PauseOk)
		{
				GUI.skin = StartSkin;
				if (GUI.Button(new Rect(Button1Pos.x - Button1Size.x / 2, Button1Pos.y - Button1Size.y / 2, Button1Size.x, Button1Size.y), MenuGui))
				{
						// A ScoreMode1 of false leads to "Menu", and true leads to "MainMenu".
						// Exactly one of the two loads runs.
						if (ScoreMode.ScoreMode1 == false)
							Application.LoadLevel("Menu");
						if (ScoreMode.ScoreMode1)
							Application.LoadLevel("MainMenu");
				}
				if (GUI.Button(new Rect(Button2Pos.x - Button1Size.x / 2, Button2Pos.y - Button1Size.y / 2, Button1Size.x, Button1Size.y), RetryGui))
					Application.LoadLevel("preload");
				// Resume is offered only for a plain pause, never on the win, lose or dead
				// screens.
				if (GameButton.PauseOk && fireeee.WinTrue == false && fireeee.DeadTrue == false && fireeee.LoseTrue == false)
				{
						if (GUI.Button(new Rect(Button4Pos.x - Button2Size.x / 2, Button4Pos.y - Button2Size.y / 2, Button2Size.x, Button2Size.y), ResumeGui))
						{
							// Clearing PauseS lets the pause sound play again on the next pause.
							GameButton.PauseOk = false;
							GameButton.PauseS = false;
						}
				}
				if (fireeee.WinTrue)
				{
						if (GUI.Button(new Rect(Button3Pos.x - Button1Size.x / 2, Button3Pos.y - Button1Size.y / 2, Button1Size.x, Button1Size.y), NextGui))
						{
								// These checks run in sequence within one click, and each raises
								// levelgo to the value tested by the next. Clearing WinGo in each
								// branch stops a cascade. With levelgo 5, only the 5 branch fires,
								// setting levelgo to 6, and the 6 check then fails on WinGo.
								// Without the clear, levelgo would run through to 36.
								if (Menu1.levelgo == 1 && WinGo)
								{
									WinGo = false;
									Menu1.levelgo = 2;
									Debug.Log("GOod");
									Application.LoadLevel("preload");
								}
								if (Menu1.levelgo == 2 && WinGo)
								{
									WinGo = false;
									Menu1.levelgo = 3;
									Application.LoadLevel("preload");
								}
								if (Menu1.levelgo == 3 && WinGo)
								{
									WinGo = false;
									Menu1.levelgo = 4;
									Application.LoadLevel("preload");
								}
								if (Menu1.levelgo == 4 && WinGo)
								{
									WinGo = false;
									Menu1.levelgo = 5;
									Application.LoadLevel("preload");
								}
								if (Menu1.levelgo == 5 && WinGo)
								{
									WinGo = false;
									Menu1.levelgo = 6;
									Application.LoadLevel("preload");
								}
								if (Menu1.levelgo == 6 && WinGo)
								{
									WinGo = false;
									Menu1.levelgo = 7;
									Application.LoadLevel("preload");
								}
								if (Menu1.levelgo == 7 && WinGo)
								{
									WinGo = false;
									Menu1.levelgo = 8;
									Application.LoadLevel("preload");
								}
								if (Menu1.levelgo == 8 && WinGo)
								{
									WinGo = false;
									Menu1.levelgo = 9;
									Application.LoadLevel("preload");
								}
								if (Menu1.levelgo == 9 && WinGo)
								{
									WinGo = false;
									Menu1.levelgo = 10;
									Application.LoadLevel("preload");
								}
								if (Menu1.levelgo == 10 && WinGo)
								{
									WinGo = false;
									Menu1.levelgo = 11;
									Application.LoadLevel("preload");
								}
								if (Menu1.levelgo == 11 && WinGo)
								{
									WinGo = false;
									Menu1.levelgo = 12;
									Application.LoadLevel("preload");
								}
								if (Menu1.levelgo == 12 && WinGo)
								{
									WinGo = false;
									Menu1.levelgo = 13;
									Application.LoadLevel("preload");
								}
								if (Menu1.levelgo == 13 && WinGo)
								{
									WinGo = false;
									Menu1.levelgo = 14;
									Application.LoadLevel("preload");
								}
								if (Menu1.levelgo == 14 && WinGo)
								{
									WinGo = false;
									Menu1.levelgo = 15;
									Application.LoadLevel("preload");
								}
								if (Menu1.levelgo == 15 && WinGo)
								{
									WinGo = false;
									Menu1.levelgo = 16;
									Application.LoadLevel("preload");
								}
								if (Menu1.levelgo == 16 && WinGo)
								{
									WinGo = false;
									Menu1.levelgo = 17;
									Application.LoadLevel("preload");
								}
								if (Menu1.levelgo == 17 && WinGo)
								{
									WinGo = false;
									Menu1.levelgo = 18;
									Application.LoadLevel("preload");
								}
								if (Menu1.levelgo == 18 && WinGo)
								{
									WinGo = false;
									Menu1.levelgo = 19;
									Application.LoadLevel("preload");
								}
								if (Menu1.levelgo == 19 && WinGo)
								{
									WinGo = false;
									Menu1.levelgo = 20;
									Application.LoadLevel("preload");
								}
								if (Menu1.levelgo == 20 && WinGo)
								{
									WinGo = false;
									Menu1.levelgo = 21;
									Application.LoadLevel("preload");
								}
								if (Menu1.levelgo == 21 && WinGo)
								{
									WinGo = false;
									Menu1.levelgo = 22;
									Application.LoadLevel("preload");
								}
								if (Menu1.levelgo == 22 && WinGo)
								{
									WinGo = false;
									Menu1.levelgo = 23;
									Application.LoadLevel("preload");
								}
								if (Menu1.levelgo == 23 && WinGo)
								{
									WinGo = false;
									Menu1.levelgo = 24;
									Application.LoadLevel("preload");
								}
								if (Menu1.levelgo == 24 && WinGo)
								{
									WinGo = false;
									Menu1.levelgo = 25;
									Application.LoadLevel("preload");
								}
								if (Menu1.levelgo == 25 && WinGo)
								{
									WinGo = false;
									Menu1.levelgo = 26;
									Application.LoadLevel("preload");
								}
								if (Menu1.levelgo == 26 && WinGo)
								{
									WinGo = false;
									Menu1.levelgo = 27;
									Application.LoadLevel("preload");
								}
								if (Menu1.levelgo == 27 && WinGo)
								{
									WinGo = false;
									Menu1.levelgo = 28;
									Application.LoadLevel("preload");
								}
								if (Menu1.levelgo == 28 && WinGo)
								{
									WinGo = false;
									Menu1.levelgo = 29;
									Application.LoadLevel("preload");
								}
								if (Menu1.levelgo == 29 && WinGo)
								{
									WinGo = false;
									Menu1.levelgo = 30;
									Application.LoadLevel("preload");
								}
								if (Menu1.levelgo == 30 && WinGo)
								{
									WinGo = false;
									Menu1.levelgo = 31;
									Application.LoadLevel("preload");
								}
								if (Menu1.levelgo == 31 && WinGo)
								{
									WinGo = false;
									Menu1.levelgo = 32;
									Application.LoadLevel("preload");
								}
								if (Menu1.levelgo == 32 && WinGo)
								{
									WinGo = false;
									Menu1.levelgo = 33;
									Application.LoadLevel("preload");
								}
								if (Menu1.levelgo == 33 && WinGo)
								{
									WinGo = false;
									Menu1.levelgo = 34;
									Application.LoadLevel("preload");
								}
								if (Menu1.levelgo == 34 && WinGo)
								{
									WinGo = false;
									Menu1.levelgo = 35;
									Application.LoadLevel("preload");
								}
								// The chain ends at 36. With levelgo at 36 or any value outside 1
								// to 35, no branch matches and Next does nothing.
								if (Menu1.levelgo == 35 && WinGo)
								{
									WinGo = false;
									Menu1.levelgo = 36;
									Application.LoadLevel("preload");
								}
						}
				}
		}
	}
}
