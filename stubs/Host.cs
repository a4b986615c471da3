/*
 * Stand-in for the game engine, not the engine: the host's part. It keeps the scene, the table of
 * scene builders and the running coroutines, runs one frame a call with a fixed step, copies
 * objects for Instantiate, removes destroyed ones and loads the scene that Application.LoadLevel
 * asked for once the frame ends.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Host
    {
        /// <summary>
        /// Builds each scene by name; a builder makes the scene's objects with new GameObject.
        /// </summary>
        public static readonly Dictionary<string, System.Action> scenes = new Dictionary<string, System.Action>();

        public static float step = 0.02f;

        internal static readonly List<GameObject> Scene = new List<GameObject>();
        internal static double now;

        // Waits end a little early rather than a frame late when the step does not add up exactly.
        const double Slack = 1e-5;
        const BindingFlags AnyMethod = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        static int frame;
        static string levelToLoad;
        static readonly List<Routine> routines = new List<Routine>();
        static readonly List<KeyValuePair<Object, double>> doomed = new List<KeyValuePair<Object, double>>();

        class Routine
        {
            public MonoBehaviour owner;
            public IEnumerator body;
            public double due;
            public int frame;
        }

        /// <summary>
        /// Runs one frame: Awake and Start where due, then FixedUpdate, Update, coroutines and OnGUI.
        /// At its end destroyed objects go, a requested scene loads and the frame's input is spent.
        /// </summary>
        public static void Frame()
        {
            frame++;
            now = frame * (double)step;
            MonoBehaviour[] scripts = Scene.SelectMany(go => go.components).OfType<MonoBehaviour>().ToArray();
            foreach (MonoBehaviour script in scripts)
                Wake(script);
            foreach (MonoBehaviour script in scripts)
                if (Runs(script) && !script.started)
                {
                    script.started = true;
                    Call(script, "Start");
                }
            foreach (MonoBehaviour script in scripts)
                if (Runs(script) && script.started)
                    Call(script, "FixedUpdate");
            foreach (MonoBehaviour script in scripts)
                if (Runs(script) && script.started)
                    Call(script, "Update");
            foreach (Routine routine in routines.ToArray())
                if (routine.owner.destroyed)
                    routines.Remove(routine);
                else if (routine.frame < frame && now + Slack >= routine.due && !Step(routine))
                    routines.Remove(routine);
            GUI.screen.Clear();
            foreach (MonoBehaviour script in scripts)
                if (Runs(script) && script.started)
                {
                    GUI.Reset();
                    Call(script, "OnGUI");
                }
            foreach (KeyValuePair<Object, double> entry in doomed.ToArray())
                if (now + Slack >= entry.Value)
                {
                    doomed.Remove(entry);
                    Remove(entry.Key);
                }
            if (levelToLoad != null)
            {
                string name = levelToLoad;
                levelToLoad = null;
                Load(name);
            }
            Input.touches.Clear();
            Input.keys.Clear();
            GUI.click = null;
            GUI.clickAt = null;
        }

        public static void Frames(int count)
        {
            for (int i = 0; i < count; i++)
                Frame();
        }

        /// <summary>
        /// Removes every object of the scene and builds the named one; an unknown name loads nothing.
        /// </summary>
        public static bool Load(string name)
        {
            System.Action build;
            if (!scenes.TryGetValue(name, out build))
            {
                Debug.Log("Scene " + name + " is not in the table: nothing loaded");
                return false;
            }
            foreach (GameObject go in Scene.ToArray())
                Remove(go);
            routines.Clear();
            doomed.Clear();
            Application.loadedLevelName = name;
            build();
            return true;
        }

        /// <summary>
        /// Keeps an object and its children out of the scene, for Instantiate to copy.
        /// </summary>
        public static GameObject Prefab(GameObject go)
        {
            Scene.Remove(go);
            foreach (Transform child in go.transform.children)
                Prefab(child.gameObject);
            return go;
        }

        /// <summary>
        /// Calls the method, of any visibility, on every script of the object, with value when it
        /// takes one; a method that returns IEnumerator runs as a coroutine. The host delivers
        /// contacts this way. Tells whether any script had the method.
        /// </summary>
        public static bool Send(GameObject target, string method, object value)
        {
            bool received = false;
            foreach (MonoBehaviour script in target.components.OfType<MonoBehaviour>().ToArray())
            {
                MethodInfo found = script.GetType().GetMethod(method, AnyMethod);
                if (found == null)
                    continue;
                received = true;
                Invoke(script, found, found.GetParameters().Length == 0 ? null : new[] { value });
            }
            return received;
        }

        internal static void LoadAtFrameEnd(string name)
        {
            levelToLoad = name;
        }

        internal static void StartCoroutine(MonoBehaviour owner, IEnumerator body)
        {
            Routine routine = new Routine { owner = owner, body = body };
            if (Step(routine))
                routines.Add(routine);
        }

        internal static void Destroy(Object obj, float t)
        {
            doomed.Add(new KeyValuePair<Object, double>(obj, now + t));
        }

        internal static Object Copy(Object original, Vector3 position, Quaternion rotation)
        {
            Component component = original as Component;
            GameObject root = component != null ? component.gameObject : (GameObject)original;
            Dictionary<Object, Object> copies = new Dictionary<Object, Object>();
            GameObject copy = CopyTree(root, copies);
            foreach (KeyValuePair<Object, Object> pair in copies)
                if (pair.Key is Component)
                    foreach (FieldInfo field in pair.Key.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
                        if (!field.IsInitOnly && !field.IsDefined(typeof(System.NonSerializedAttribute), false))
                            field.SetValue(pair.Value, CopyOf(field.GetValue(pair.Key), copies));
            Vector3 shift = position - root.transform.position;
            foreach (Transform moved in copies.Values.OfType<Transform>())
                moved.position = moved.position + shift;
            copy.transform.rotation = rotation;
            foreach (MonoBehaviour script in copies.Values.OfType<MonoBehaviour>())
                Wake(script);
            return component != null ? copies[component] : copy;
        }

        static GameObject CopyTree(GameObject original, Dictionary<Object, Object> copies)
        {
            GameObject copy = new GameObject(original.name) { tag = original.tag, active = original.active };
            copies[original] = copy;
            copies[original.transform] = copy.transform;
            foreach (Component part in original.components)
                if (!(part is Transform))
                    copies[part] = copy.AddComponent(part.GetType());
            foreach (Transform child in original.transform.children)
                CopyTree(child.gameObject, copies).transform.parent = copy.transform;
            return copy;
        }

        // A reference into the copied object points at its copy; an array of them is copied too.
        static object CopyOf(object value, Dictionary<Object, Object> copies)
        {
            Object target;
            if (value is Object && copies.TryGetValue((Object)value, out target))
                return target;
            Object[] list = value as Object[];
            if (list == null)
                return value;
            Object[] copied = (Object[])list.Clone();
            for (int i = 0; i < copied.Length; i++)
                copied[i] = (Object)CopyOf(copied[i], copies);
            return copied;
        }

        static void Remove(Object obj)
        {
            GameObject go = obj as GameObject;
            obj.destroyed = true;
            if (go == null)
            {
                Component part = (Component)obj;
                part.gameObject.components.Remove(part);
                return;
            }
            foreach (Transform child in go.transform.children.ToArray())
                Remove(child.gameObject);
            foreach (Component part in go.components)
                part.destroyed = true;
            go.transform.parent = null;
            Scene.Remove(go);
        }

        // Awake runs once, the first time the script could run.
        static void Wake(MonoBehaviour script)
        {
            if (Runs(script) && !script.awoken)
            {
                script.awoken = true;
                Call(script, "Awake");
            }
        }

        static bool Runs(MonoBehaviour script)
        {
            return !script.destroyed && script.enabled && script.gameObject.active;
        }

        static void Call(MonoBehaviour script, string method)
        {
            MethodInfo found = script.GetType().GetMethod(method, AnyMethod, null, System.Type.EmptyTypes, null);
            if (found != null)
                Invoke(script, found, null);
        }

        // The engine logs what a script throws and goes on with the frame.
        static void Invoke(MonoBehaviour script, MethodInfo method, object[] arguments)
        {
            try
            {
                IEnumerator routine = method.Invoke(script, arguments) as IEnumerator;
                if (routine != null)
                    StartCoroutine(script, routine);
            }
            catch (TargetInvocationException e)
            {
                Debug.Log(e.InnerException);
            }
        }

        // Runs the coroutine to its next yield and notes when it resumes; false once it has ended.
        static bool Step(Routine routine)
        {
            try
            {
                if (!routine.body.MoveNext())
                    return false;
            }
            catch (System.Exception e)
            {
                Debug.Log(e);
                return false;
            }
            WaitForSeconds wait = routine.body.Current as WaitForSeconds;
            routine.due = wait == null ? 0 : now + wait.seconds;
            routine.frame = frame;
            return true;
        }
    }
}
