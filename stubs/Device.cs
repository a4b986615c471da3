/*
 * Stand-in for the game engine, not the engine: the screen, input, device and application. The
 * host sets the screen size, the touches and keys of a frame and the acceleration; what the game
 * asks of the device (addresses, quitting, vibration) is recorded and printed, and nothing is
 * opened. PlayerPrefs keeps its ints in a plain text file, one key=value a line.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class Screen
    {
        public static int width { get; set; } = 480;

        public static int height { get; set; } = 800;

        public static int sleepTimeout { get; set; }
    }

    public enum TouchPhase
    {
        Began,
        Stationary,
        Ended
    }

    public struct Touch
    {
        public Vector2 position;
        public TouchPhase phase;

        public Touch(Vector2 position, TouchPhase phase)
        {
            this.position = position;
            this.phase = phase;
        }
    }

    public enum KeyCode
    {
        Escape = 27
    }

    public static class Input
    {
        /// <summary>
        /// The touches and the keys pressed of the next frame; both are spent when it ends.
        /// </summary>
        public static readonly List<Touch> touches = new List<Touch>();

        public static readonly HashSet<KeyCode> keys = new HashSet<KeyCode>();

        public static Vector3 acceleration { get; set; }

        public static int touchCount
        {
            get { return touches.Count; }
        }

        public static Touch GetTouch(int index)
        {
            return touches[index];
        }

        public static bool GetKeyDown(KeyCode key)
        {
            return keys.Contains(key);
        }
    }

    public static class iPhoneUtils
    {
        public static int vibrations;

        public static void Vibrate()
        {
            vibrations++;
            Debug.Log("Vibrate");
        }
    }

    public static class Application
    {
        public static readonly List<string> openedURLs = new List<string>();

        public static bool quitAsked;

        public static string loadedLevelName { get; internal set; }

        /// <summary>
        /// The scene loads when the current frame ends.
        /// </summary>
        public static void LoadLevel(string name)
        {
            Host.LoadAtFrameEnd(name);
        }

        public static bool CanStreamedLevelBeLoaded(string name)
        {
            return Host.scenes.ContainsKey(name);
        }

        public static void OpenURL(string url)
        {
            openedURLs.Add(url);
            Debug.Log("OpenURL " + url);
        }

        public static void Quit()
        {
            quitAsked = true;
        }
    }

    public static class PlayerPrefs
    {
        static string path = "PlayerPrefs.txt";
        static Dictionary<string, int> values;

        /// <summary>
        /// The file the ints are kept in, in the working folder unless the host names another; it
        /// is read again on the next use after it is named.
        /// </summary>
        public static string file
        {
            get { return path; }
            set
            {
                path = value;
                values = null;
            }
        }

        public static int GetInt(string key, int defaultValue)
        {
            int value;
            return Values().TryGetValue(key, out value) ? value : defaultValue;
        }

        public static void SetInt(string key, int value)
        {
            Values()[key] = value;
            File.WriteAllLines(path, values.Select(pair => pair.Key + "=" + pair.Value));
        }

        static Dictionary<string, int> Values()
        {
            if (values != null)
                return values;
            values = new Dictionary<string, int>();
            if (File.Exists(path))
                foreach (string[] pair in File.ReadAllLines(path).Select(line => line.Split('=')).Where(pair => pair.Length == 2))
                    values[pair[0].Trim()] = int.Parse(pair[1]);
            return values;
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            System.Console.WriteLine(message);
        }
    }
}
