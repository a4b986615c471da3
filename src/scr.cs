/*
 * Rescales every GUITexture inset and GUIText offset from a 480 by 800 layout to the current
 * screen, in one pass at start.
 */
using UnityEngine;
 
public class scr : MonoBehaviour {
public Vector2 oriScale = new Vector2(480, 800);
public Vector2 pixelOffset;
public GameObject K;
public GameObject W;
public GameObject L;
public GameObject P;
public GameObject Blood;
    // Use this for initialization
    void Start () {

  // These panels are switched on first because FindObjectsOfType returns only active objects, so
  // their textures get scaled too; they are hidden again afterwards.
  K.SetActiveRecursively(true);
  W.SetActiveRecursively(true);
  L.SetActiveRecursively(true);
  P.SetActiveRecursively(true);
  Blood.SetActiveRecursively(true);
    GUITexture[] textures = (GUITexture[]) GameObject.FindObjectsOfType(typeof(GUITexture));
    GUIText[] texts = (GUIText[]) GameObject.FindObjectsOfType(typeof(GUIText));
        Vector2 scale;
        // A 960 by 1600 screen gives factors of 2, doubling every position and size.
        scale.x = Screen.width / oriScale.x;
        scale.y = Screen.height / oriScale.y;
    foreach(GUITexture g in textures)
    {
	K.SetActiveRecursively(false);
    W.SetActiveRecursively(false);
    L.SetActiveRecursively(false);
	P.SetActiveRecursively(false);
	Blood.SetActiveRecursively(false);
    g.pixelInset = new Rect(g.pixelInset.x*scale.x, g.pixelInset.y*scale.y, g.pixelInset.width*scale.x, g.pixelInset.height*scale.y);
	}
	foreach(GUIText g in texts)
     g.pixelOffset = new Vector3(g.pixelOffset.x * scale.x, g.pixelOffset.y*scale.y);
    }
   
   
   }
