/*
 * Shows one unlabelled button, laid out in 480x800 reference units and scaled to the screen, that
 * sets the static InFo1 flag when pressed. Start copies the inspector field des into InFo1 and
 * clears InFo2. Once InFo1 is true the button is no longer drawn.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class DesInFo : MonoBehaviour
{
    public GUISkin StartSkin;
    public Texture BackGround;
    public GUISkin StartSkin2;
    public GUISkin StartSkin3;
    public GUISkin StartSkin4;
    public Vector2 Button1Pos = new Vector2(0.5f, 0.5f);
    public Vector2 Button2Pos = new Vector2(0.5f, 0.5f);
    public Vector2 Button3Pos = new Vector2(0.5f, 0.5f);
    public Vector2 Button4Pos = new Vector2(0.5f, 0.5f);
    public Vector2 Button5Pos = new Vector2(0.5f, 0.5f);
    public Vector2 ButtoncPos = new Vector2(0.5f, 0.5f);
    public Vector2 ButtoncSize = new Vector2(0.5f, 0.5f);
    public Vector2 Button1Size = new Vector2(100, 40);
    public Vector2 Button2Size = new Vector2(100, 40);
    public Vector2 Button3Size = new Vector2(100, 40);
    public Vector2 Button4Size = new Vector2(100, 40);
    public Vector2 ButtonnewSize = new Vector2(100, 40);
    public Vector2 ButtonnewPos = new Vector2(0.5f, 0.5f);
    public Vector2 ButtonmPos = new Vector2(0.5f, 0.5f);
    public Vector2 ButtonmSize = new Vector2(0.5f, 0.5f);
    private float baseW = 480;
    private float baseH = 800;
    private Vector2 scale;
    [NonSerialized]
    public static bool InFo1;
    [NonSerialized]
    public static bool InFo2;
    public bool des;
    private bool Preload;

    public virtual void Awake()
    {
        // Reference units map to pixels: a 960x1600 screen gives (2, 2), so a 100x40 button is
        // drawn as 200x80 pixels.
        scale = new Vector2(UnityBuiltins.parseFloat(Screen.width) / baseW, UnityBuiltins.parseFloat(Screen.height) / baseH);
    }

    public virtual void Start()
    {
        InFo2 = false;
        // If des is set in the inspector, InFo1 starts true and the button never appears.
        InFo1 = des;
    }

    public virtual void OnGUI()
    {
        GUIUtility.ScaleAroundPivot(scale, Vector2.zero);
        GUI.skin = StartSkin;
        // The button is centred on Button1Pos: a position of (240, 400) and a size of (100, 40)
        // put its corner at (190, 380).
        if (!InFo1 && GUI.Button(new Rect(Button1Pos.x - Button1Size.x / 2, Button1Pos.y - Button1Size.y / 2, Button1Size.x, Button1Size.y), string.Empty))
            InFo1 = true;
    }
}
