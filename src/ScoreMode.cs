/*
 * Keeps a static score that kills add to, and in score mode shows it on a scaled button. When
 * fireeee.OverOk is set, it writes the score to PlayerPrefs as "BestScores" if the score reaches
 * the best so far.
 */
using UnityEngine;

[System.Serializable]
public class ScoreMode : MonoBehaviour{
public Vector2 Button1Pos = new Vector2(0.5f, 0.5f);
public Vector2 Button1Size = new Vector2(0.5f, 0.5f);

public GUISkin StartSkin;
private float baseW = 480;
private float baseH = 800;
private Vector2 scale;
public static int Score=0;
public bool ScoreModeOk=false;
public static bool ScoreMode1;
public static int BestScores;

	void Start () {
	 // The static copy of the inspector flag lets every instance's Update and OnGUI read the same
	 // mode.
	 ScoreMode1=ScoreModeOk;
	}

	void Update () {
	if(fireeee.OverOk && ScoreMode1)
	if(BestScores<=Score){
	BestScores=Score;
	PlayerPrefs.SetInt( "BestScores",BestScores);
	print(Score);
	}
	
	
	}
	void Awake() {
		// On a 960x1600 screen this gives (2, 2), doubling the 480x800 layout.
		scale = new Vector2(Screen.width/baseW, Screen.height/baseH);
	}
	
	void OnGUI(){
		GUIUtility.ScaleAroundPivot(scale, Vector2.zero);
	GUI.skin = StartSkin;
	if(ScoreMode1)
	if(GUI.Button (new Rect (Button1Pos.x-Button1Size.x/2, Button1Pos.y-Button1Size.y/2, Button1Size.x, Button1Size.y ), "Score" + Score)){}
	}
}
