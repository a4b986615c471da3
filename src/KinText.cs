/*
 * Draws a scaled, centred IMGUI button showing "x" followed by fireeee.Kin, in a 480x800 reference
 * layout. It is drawn only when ScoreMode.ScoreMode1 is false.
 */
using System;
using UnityEngine;
using UnityScript.Lang;
using Boo.Lang.Runtime;


[Serializable]
public class KinText : MonoBehaviour
{

	public Vector2 Button1Pos = new Vector2(0.5f, 0.5f);

	public Vector2 Button1Size = new Vector2(0.5f, 0.5f);
	private float baseW = 480;
	private float baseH = 800;
	private Vector2 scale;
	public GUISkin StartSkin;
	public virtual void Start()
	{
	}

	public virtual void Awake()
	{
		scale = new Vector2(UnityBuiltins.parseFloat(Screen.width) / baseW, UnityBuiltins.parseFloat(Screen.height) / baseH);
	}

	public virtual void Update()
	{
	}

	public virtual void OnGUI()
	{
		GUIUtility.ScaleAroundPivot(scale, Vector2.zero);
		GUI.skin = StartSkin;
		if (ScoreMode.ScoreMode1 == false)
		{
				// The label is built with the Boo runtime's dynamic addition of "x" and
				// fireeee.Kin. The button is used only as a display, so a click does nothing.
				if (GUI.Button(new Rect(Button1Pos.x - Button1Size.x / 2, Button1Pos.y - Button1Size.y / 2, Button1Size.x, Button1Size.y), RuntimeServices.op_Addition("x", fireeee.Kin)))
				{
				}
		}
	}
}
