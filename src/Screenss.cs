/*
 * Rescales every GUITexture and GUIText in the scene once, at start, from a 480 by 800 layout to
 * the real screen. Each texture's inset position and size, and each text's pixel offset, is
 * multiplied by the width and height ratios.
 */
using System;
using UnityEngine;

[Serializable]
public class Screenss : MonoBehaviour
{
    public Vector2 oriScale;

    public Vector2 pixelOffset;

    public Screenss()
    {
        oriScale = new Vector2(480f, 800f);
    }

    public virtual void Start()
    {
        GUITexture[] textures = (GUITexture[])FindObjectsOfType(typeof(GUITexture));
        GUIText[] texts = (GUIText[])FindObjectsOfType(typeof(GUIText));
        Vector2 factor = default(Vector2);
        // For example, a 960 by 1600 screen gives factor (2, 2), so an inset of (10, 20, 100, 50)
        // becomes (20, 40, 200, 100). Only active objects found at Start are scaled.
        factor.x = Screen.width / oriScale.x;
        factor.y = Screen.height / oriScale.y;
        for (Int32 i = 0; i < textures.Length; i++)
        {
            GUITexture texture = textures[i];
            texture.pixelInset = new Rect(texture.pixelInset.x * factor.x, texture.pixelInset.y * factor.y, texture.pixelInset.width * factor.x, texture.pixelInset.height * factor.y);
        }
        for (Int32 j = 0; j < texts.Length; j++)
        {
            GUIText text = texts[j];
            text.pixelOffset = new Vector3(text.pixelOffset.x * factor.x, text.pixelOffset.y * factor.y);
        }
    }

    public virtual void Main()
    {
    }
}
