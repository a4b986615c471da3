/*
 * Draws one skinned button labelled Wind followed by fireeee.Drift. The layout uses a 480 by 800
 * base scaled to the screen. Awake computes the scale once, and OnGUI applies it around the
 * top-left corner before drawing.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class Wind : MonoBehaviour
{
    public Vector2 Button1Pos;

    public Vector2 Button1Size;

    public GUISkin StartSkin;

    private Single baseW;

    private Single baseH;

    private Vector2 scale;

    public Wind()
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
        scale = new Vector2(UnityBuiltins.parseFloat(Screen.width) / baseW, UnityBuiltins.parseFloat(Screen.height) / baseH);
    }

    public virtual void Update()
    {
    }

    public virtual void OnGUI()
    {
        GUIUtility.ScaleAroundPivot(scale, Vector2.zero);
        GUI.skin = StartSkin;
        // Button1Pos is the centre of the button, so the rect starts half a size up and left. With
        // the defaults it spans 0.25 to 0.75 base units.
        if (GUI.Button(new Rect(Button1Pos.x - Button1Size.x / 2, Button1Pos.y - Button1Size.y / 2, Button1Size.x, Button1Size.y), RuntimeServices.op_Addition("Wind", fireeee.Drift)))
        {
        }
    }

    public virtual void Main()
    {
    }
}
