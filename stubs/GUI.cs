/*
 * Stand-in for the game engine, not the engine: the immediate-mode GUI. Nothing is drawn: every
 * Button and DrawTexture of a frame is recorded with its screen rect and its label (the text, or
 * the texture's name), so the host can read what the screen shows. The host's click of a frame is
 * taken by the first button drawn under its point, or by the first one drawn with its label.
 */
using System.Collections.Generic;

namespace UnityEngine
{
    public static class GUI
    {
        public class Drawn
        {
            public Rect rect;
            public string label;
            public bool button;
        }

        /// <summary>
        /// What the last frame's OnGUI calls drew, in order.
        /// </summary>
        public static readonly List<Drawn> screen = new List<Drawn>();

        /// <summary>
        /// The next frame's click, on the button with this label or at this screen point.
        /// </summary>
        public static string click;

        public static Vector2? clickAt;

        // The matrix maps a GUI point p to (offset + scale * p); groups move the origin and clip.
        static Vector2 scale;
        static Vector2 offset;
        static readonly Stack<KeyValuePair<Vector2, Rect?>> groups = new Stack<KeyValuePair<Vector2, Rect?>>();
        static Vector2 origin;
        static Rect? clip;

        public static GUISkin skin { get; set; }

        internal static void Reset()
        {
            scale = new Vector2(1, 1);
            offset = Vector2.zero;
            origin = Vector2.zero;
            clip = null;
            groups.Clear();
        }

        internal static void Scale(Vector2 by, Vector2 pivot)
        {
            offset = new Vector2(offset.x + scale.x * pivot.x * (1 - by.x), offset.y + scale.y * pivot.y * (1 - by.y));
            scale = new Vector2(scale.x * by.x, scale.y * by.y);
        }

        public static bool Button(Rect position, string text)
        {
            return Draw(position, text, true);
        }

        public static bool Button(Rect position, Texture image)
        {
            return Draw(position, image == null ? "" : image.name, true);
        }

        public static void DrawTexture(Rect position, Texture image)
        {
            Draw(position, image == null ? "" : image.name, false);
        }

        public static void BeginGroup(Rect position)
        {
            groups.Push(new KeyValuePair<Vector2, Rect?>(origin, clip));
            clip = Within(ToScreen(position));
            origin = new Vector2(origin.x + position.x, origin.y + position.y);
        }

        public static void EndGroup()
        {
            KeyValuePair<Vector2, Rect?> outer = groups.Pop();
            origin = outer.Key;
            clip = outer.Value;
        }

        static Rect ToScreen(Rect r)
        {
            return new Rect(offset.x + scale.x * (origin.x + r.x), offset.y + scale.y * (origin.y + r.y), scale.x * r.width, scale.y * r.height);
        }

        // Cuts a screen rect to the open group's clip.
        static Rect Within(Rect r)
        {
            if (clip == null)
                return r;
            Rect c = clip.Value;
            float left = System.Math.Max(r.x, c.x);
            float top = System.Math.Max(r.y, c.y);
            float right = System.Math.Min(r.x + r.width, c.x + c.width);
            float bottom = System.Math.Min(r.y + r.height, c.y + c.height);
            return new Rect(left, top, System.Math.Max(0, right - left), System.Math.Max(0, bottom - top));
        }

        static bool Draw(Rect position, string label, bool button)
        {
            Rect r = Within(ToScreen(position));
            screen.Add(new Drawn { rect = r, label = label, button = button });
            bool hit = button && (click != null ? click == label : clickAt != null && r.Contains(clickAt.Value));
            if (hit)
            {
                click = null;
                clickAt = null;
            }
            return hit;
        }
    }

    public static class GUIUtility
    {
        public static void ScaleAroundPivot(Vector2 scale, Vector2 pivotPoint)
        {
            GUI.Scale(scale, pivotPoint);
        }
    }

    public class GUISkin : Object
    {
    }

    public class Texture : Object
    {
    }

    public class Texture2D : Texture
    {
        public int width;
        public int height;

        public Texture2D(int width, int height)
        {
            this.width = width;
            this.height = height;
        }
    }

    public class GUITexture : Behaviour
    {
        public Rect pixelInset;

        public bool HitTest(Vector3 screenPosition)
        {
            return pixelInset.Contains(screenPosition);
        }
    }

    public class GUIText : Behaviour
    {
        public Vector2 pixelOffset;
    }
}
