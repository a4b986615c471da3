/*
 * Shows fireeee.WinS against GameTarget, the level's total to kill, on a button scaled from a
 * 480x800 layout. The button appears only while SLevel1.levels is below 20.
 */
using UnityEngine;

[System.Serializable]
public class ZomTarget : MonoBehaviour{
public Vector2 Button1Pos;
public Vector2 Button1Size;

public GUISkin StartSkin;
private float baseW = 480;
private float baseH = 800;
private Vector2 scale;

public static int GameTarget;
public ZomTarget(){
Button1Pos = new Vector2(0.5f, 0.5f);
Button1Size = new Vector2(0.5f, 0.5f);
baseW = 480;
baseH = 800;
}
	void Start () {
	// GameTarget is fixed here from the two spawn counts, so they must hold their totals before
	// this Start runs.
	GameTarget=CreateZomNew.AllZom+CreateWiz.CreateWizInt;
	}
	

	void Awake() {
		scale = new Vector2(Screen.width/baseW, Screen.height/baseH);
	}

	void Update () {
	}
	
	void OnGUI(){
	
		GUIUtility.ScaleAroundPivot(scale, Vector2.zero);
	GUI.skin = StartSkin;
	if(SLevel1.levels<20)
	if(GUI.Button (new Rect (Button1Pos.x-Button1Size.x/2, Button1Pos.y-Button1Size.y/2, Button1Size.x, Button1Size.y ), fireeee.WinS+"/"+GameTarget)){}
	
	}
	
	
	
	


}
