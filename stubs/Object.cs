/*
 * Stand-in for the game engine, not the engine: the object model the scripts build on. Every
 * GameObject made with new joins the one scene that Host runs frame by frame; nothing is rendered
 * and no physics runs. Positions are kept as world values, so a parent does not carry its children.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        internal bool destroyed;

        public string name { get; set; }

        /// <summary>
        /// An object that is missing or destroyed counts as false.
        /// </summary>
        public static implicit operator bool(Object obj)
        {
            return (object)obj != null && !obj.destroyed;
        }

        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            return Host.Copy(original, position, rotation);
        }

        public static void Destroy(Object obj)
        {
            Destroy(obj, 0);
        }

        public static void Destroy(Object obj, float t)
        {
            Host.Destroy(obj, t);
        }

        public static Object[] FindObjectsOfType(System.Type type)
        {
            Component[] found = Host.Scene.Where(go => go.active).SelectMany(go => go.components).Where(type.IsInstanceOfType).ToArray();
            System.Array result = System.Array.CreateInstance(type, found.Length);
            found.CopyTo(result, 0);
            return (Object[])result;
        }
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();

        public string tag = "Untagged";

        /// <summary>
        /// The object's own flag: a child of an inactive object keeps its own value.
        /// </summary>
        public bool active = true;

        public GameObject(string name)
        {
            this.name = name;
            transform = (Transform)AddComponent(typeof(Transform));
            Host.Scene.Add(this);
        }

        public Transform transform { get; private set; }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        public Component AddComponent(System.Type type)
        {
            Component component = (Component)System.Activator.CreateInstance(type);
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        public Component GetComponent(System.Type type)
        {
            return components.FirstOrDefault(type.IsInstanceOfType);
        }

        public void SetActiveRecursively(bool state)
        {
            active = state;
            foreach (Transform child in transform.children.ToArray())
                child.gameObject.SetActiveRecursively(state);
        }

        public static GameObject Find(string name)
        {
            return Host.Scene.FirstOrDefault(go => go.active && go.name == name);
        }

        public static GameObject FindWithTag(string tag)
        {
            return FindGameObjectsWithTag(tag).FirstOrDefault();
        }

        public static GameObject[] FindGameObjectsWithTag(string tag)
        {
            return Host.Scene.Where(go => go.active && go.tag == tag).ToArray();
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform
        {
            get { return gameObject.transform; }
        }

        public AudioSource audio
        {
            get { return Own<AudioSource>(); }
        }

        public Animation animation
        {
            get { return Own<Animation>(); }
        }

        public Rigidbody rigidbody
        {
            get { return Own<Rigidbody>(); }
        }

        public Collider collider
        {
            get { return Own<Collider>(); }
        }

        public Renderer renderer
        {
            get { return Own<Renderer>(); }
        }

        public ParticleSystem particleSystem
        {
            get { return Own<ParticleSystem>(); }
        }

        // The engine hands out the object's component of that type; here one is added the first
        // time it is asked for.
        T Own<T>() where T : Component
        {
            return (T)GetComponent(typeof(T)) ?? gameObject.AddComponent<T>();
        }

        public Component GetComponent(System.Type type)
        {
            return gameObject.GetComponent(type);
        }

        /// <summary>
        /// Calls the method on every script of this object and of each parent up the chain.
        /// </summary>
        public void SendMessageUpwards(string methodName, object value)
        {
            bool received = false;
            for (Transform level = transform; level != null; level = level.parent)
                received |= Host.Send(level.gameObject, methodName, value);
            if (!received)
                Debug.Log("SendMessageUpwards " + methodName + " has no receiver");
        }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awoken;
        internal bool started;

        public static void print(object message)
        {
            Debug.Log(message);
        }

        public void StartCoroutine(IEnumerator routine)
        {
            Host.StartCoroutine(this, routine);
        }

        public void StartCoroutine_Auto(IEnumerator routine)
        {
            Host.StartCoroutine(this, routine);
        }
    }

    public class Transform : Component
    {
        internal readonly List<Transform> children = new List<Transform>();
        Transform parentTransform;

        public Vector3 position;
        public Quaternion rotation = Quaternion.identity;
        public Vector3 localScale = new Vector3(1, 1, 1);

        /// <summary>
        /// Linking keeps the world position, since positions are world values here.
        /// </summary>
        public Transform parent
        {
            get { return parentTransform; }
            set
            {
                if (parentTransform != null)
                    parentTransform.children.Remove(this);
                parentTransform = value;
                if (value != null)
                    value.children.Add(this);
            }
        }

        public Vector3 forward
        {
            get { return rotation.Rotate(new Vector3(0, 0, 1)); }
        }

        /// <summary>
        /// Turns by the given degrees about the object's own axes.
        /// </summary>
        public void Rotate(float xAngle, float yAngle, float zAngle)
        {
            rotation = rotation.Then(Quaternion.Euler(xAngle, yAngle, zAngle));
        }
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    public class ExecuteInEditMode : System.Attribute
    {
    }
}
