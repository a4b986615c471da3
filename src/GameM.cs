/*
 * Draws two IMGUI buttons in a 480x800 reference layout, scaled to the real screen. The buttons
 * load the scenes "5new" and "5new2".
 */
using System;
using UnityEngine;
using UnityScript.Lang;


[Serializable]
public class GameM : MonoBehaviour
{

	public Vector2 Button1Pos = new Vector2(0.5f, 0.5f);

	public Vector2 Button2Pos = new Vector2(0.5f, 0.5f);

	public Vector2 Button3Pos = new Vector2(0.5f, 0.5f);
	public Vector2 Button4Pos = new Vector2(0.5f, 0.5f);
	static public bool WinGo = false;
	public Vector2 Button1Size = new Vector2(0.5f, 0.5f);
	private float baseW = 480;
	private float baseH = 800;
	private Vector2 scale;
	public GUISkin StartSkin;

	public virtual void Start()
	{
		
	}

	public virtual void Update()
	{
		
	}

	public virtual void Awake()
	{
		// For example, a 960x1600 screen gives a scale of (2, 2), so every rect below is doubled
		// when drawn.
		scale = new Vector2(UnityBuiltins.parseFloat(Screen.width) / baseW, UnityBuiltins.parseFloat(Screen.height) / baseH);
	}

	public virtual void OnGUI()
	{
		GUIUtility.ScaleAroundPivot(scale, Vector2.zero);
		GUI.skin = StartSkin;
		// Each rect is centred on its position. Button1Pos (240, 400) with a size of (100, 50)
		// gives x 190, y 375 in reference units. Both buttons share Button1Size.
		if (GUI.Button(new Rect(Button1Pos.x - Button1Size.x / 2, Button1Pos.y - Button1Size.y / 2,
			Button1Size.x, Button1Size.y), "aadas"))
			Application.LoadLevel("5new");
		if (GUI.Button(new Rect(Button2Pos.x - Button1Size.x / 2, Button2Pos.y - Button1Size.y / 2,
			Button1Size.x, Button1Size.y), "Rote"))
			Application.LoadLevel("5new2");
	}
}
