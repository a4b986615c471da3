/*
 * Draws a crosshair texture at the centre of the screen while the static OriginalOn is true.
 */
using System;
using UnityEngine;

[Serializable]
public class CrossHair : MonoBehaviour
{
    public Texture2D crosshairTexture;
    public Rect position;
    [NonSerialized]
    public static bool OriginalOn = true;

    public virtual void Start()
    {
        // The centre is found once, with integer division: a 481-wide screen and a 64-wide texture
        // give x = 208.
        position = new Rect((Screen.width - crosshairTexture.width) / 2, (Screen.height - crosshairTexture.height) / 2, crosshairTexture.width, crosshairTexture.height);
    }

    public virtual void OnGUI()
    {
        if (!OriginalOn)
            return;
        GUI.DrawTexture(position, crosshairTexture);
    }
}
