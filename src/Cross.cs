/*
 * Draws crosshairTexture centred on the screen in every GUI pass. GUI coordinates are scaled by
 * the screen size relative to a 480 by 800 base.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class Cross : MonoBehaviour
{
    public Texture2D crosshairTexture;

    public Rect position;

    private float baseW;

    private float baseH;

    private Vector2 scale;

    public Cross()
    {
        baseW = 480;
        baseH = 800;
    }

    public virtual void Awake()
    {
        scale = new Vector2(UnityBuiltins.parseFloat(Screen.width) / baseW, UnityBuiltins.parseFloat(Screen.height) / baseH);
    }

    public virtual void Start()
    {
        // The position is in the 480 by 800 base, which OnGUI then multiplies by scale.
        position = new Rect((baseW - crosshairTexture.width) / 2, (baseH - crosshairTexture.height) / 2, crosshairTexture.width, crosshairTexture.height);
    }

    public virtual void OnGUI()
    {
        GUIUtility.ScaleAroundPivot(scale, Vector2.zero);
        GUI.DrawTexture(position, crosshairTexture);
    }

    public virtual void Main()
    {
    }
}
