/*
 * Draws one button labelled "Level" plus a number, using StartSkin and GUI coordinates scaled from
 * a 480 by 800 base. ScoreMode.ScoreMode1 picks the number: SLevel1.levels when true, Level1.level
 * otherwise. Clicking the button does nothing.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class LevelGui : MonoBehaviour
{
    public Vector2 Button1Pos;

    public Vector2 Button1Size;

    public GUISkin StartSkin;

    private float baseW;

    private float baseH;

    private Vector2 scale;

    public LevelGui()
    {
        Button1Pos = new Vector2(0.5f, 0.5f);
        Button1Size = new Vector2(0.5f, 0.5f);
        baseW = 480;
        baseH = 800;
    }

    public virtual void Start()
    {
    }

    public virtual void Awake()
    {
        // Scale is computed once. For example, a 1080 by 1920 screen gives 2.25 by 2.4.
        scale = new Vector2(UnityBuiltins.parseFloat(Screen.width) / baseW, UnityBuiltins.parseFloat(Screen.height) / baseH);
    }

    public virtual void Update()
    {
    }

    public virtual void OnGUI()
    {
        GUIUtility.ScaleAroundPivot(scale, Vector2.zero);
        GUI.skin = StartSkin;
        if (!ScoreMode.ScoreMode1)
        {
            // Button1Pos is the button's centre, so the rect starts half a size up and to the
            // left. With the defaults, a 0.5 square sits at 0.25,0.25 before scaling.
            if (GUI.Button(new Rect(Button1Pos.x - Button1Size.x / 2, Button1Pos.y - Button1Size.y / 2, Button1Size.x, Button1Size.y), "Level" + Level1.level))
            {
            }
        }
        if (ScoreMode.ScoreMode1)
        {
            if (GUI.Button(new Rect(Button1Pos.x - Button1Size.x / 2, Button1Pos.y - Button1Size.y / 2, Button1Size.x, Button1Size.y), "Level" + SLevel1.levels))
            {
            }
        }
    }

    public virtual void Main()
    {
    }
}
