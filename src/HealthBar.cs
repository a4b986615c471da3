/*
 * Draws a health bar laid out in 480x800 reference units and ends the round once the shared static
 * health reaches zero or less. Awake fixes the GUI scale, and Start resets health unless
 * ScoreMode.ScoreMode1 is set. Update watches health, and OnGUI draws the border and a cropped
 * fill until fireeee.Over becomes true.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
[ExecuteInEditMode]
public class HealthBar : MonoBehaviour
{
    public Texture2D healthTexture;
    public Texture2D healthBorder;
    private float baseW = 480;
    private float baseH = 800;
    [NonSerialized]
    public static bool ManDead;
    [NonSerialized]
    public static int health = 100;
    public Vector2 Button1Pos = new Vector2(0.5f, 0.5f);
    public Vector2 Button1Size = new Vector2(0.5f, 0.5f);
    public Vector2 Button2Pos = new Vector2(0.5f, 0.5f);
    public Vector2 Button2Size = new Vector2(0.5f, 0.5f);
    public Vector2 Button3Pos = new Vector2(0.5f, 0.5f);
    public Vector2 Button3Size = new Vector2(0.5f, 0.5f);

    private Vector2 scale;

    public virtual void Awake()
    {
        // The scale is worked out once from the screen size: a 960x1600 screen gives (2, 2), so
        // every reference rectangle is drawn at twice its size.
        scale = new Vector2(UnityBuiltins.parseFloat(Screen.width) / baseW, UnityBuiltins.parseFloat(Screen.height) / baseH);
    }

    public virtual void Start()
    {
        // Health is static, so when ScoreMode.ScoreMode1 is true the value left by the previous
        // round carries over.
        if (!ScoreMode.ScoreMode1)
            health = 100;
        ManDead = false;
    }

    public virtual void Update()
    {
        if (health <= 0)
        {
            ManDead = true;
            fireeee.Over = true;
        }
    }

    public virtual void OnGUI()
    {
        if (!fireeee.Over)
        {
            GUIUtility.ScaleAroundPivot(scale, Vector2.zero);
            GUI.DrawTexture(new Rect(Button1Pos.x - Button1Size.x / 2, Button1Pos.y - Button1Size.y / 2, Button1Size.x, Button1Size.y), healthBorder);
            // Each health point is three reference units wide: 100 health gives a 300-wide group
            // and 40 gives 120, and the group clips the fill texture to that width.
            int healthWidth = health * 3;
            GUI.BeginGroup(new Rect(Button3Pos.x - Button3Size.x / 2, Button3Pos.y - Button3Size.y / 2, healthWidth, Button3Size.y));
            GUI.DrawTexture(new Rect(Button2Pos.x - Button2Size.x / 2, Button2Pos.y - Button2Size.y / 2, Button2Size.x, Button2Size.y), healthTexture);
            GUI.EndGroup();
        }
    }
}
