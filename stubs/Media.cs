/*
 * Stand-in for the game engine, not the engine: sound, animation, bodies and looks. Nothing plays,
 * moves or renders: each part keeps what the scripts ask of it so the host can read it back, such
 * as the clips played, the animation states, a body's velocity and a material's values.
 */
using System.Collections.Generic;

namespace UnityEngine
{
    public class AudioClip : Object
    {
    }

    public class AudioSource : Behaviour
    {
        public readonly List<AudioClip> played = new List<AudioClip>();

        public void PlayOneShot(AudioClip clip)
        {
            played.Add(clip);
        }
    }

    public enum WrapMode
    {
        Once = 1,
        Loop = 2
    }

    public class AnimationClip : Object
    {
    }

    public class AnimationState
    {
        public float speed = 1;
        public WrapMode wrapMode;
    }

    public class Animation : Behaviour
    {
        public WrapMode wrapMode;
        public AnimationClip clip;

        /// <summary>
        /// Every clip cross-faded or played, in order.
        /// </summary>
        public readonly List<string> played = new List<string>();

        readonly Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();

        public bool isPlaying { get; private set; }

        /// <summary>
        /// The state of the clip with that name, made on first use.
        /// </summary>
        public AnimationState this[string name]
        {
            get
            {
                AnimationState state;
                if (!states.TryGetValue(name, out state))
                    states[name] = state = new AnimationState();
                return state;
            }
        }

        public void CrossFade(string animation, float fadeLength)
        {
            Play(animation);
        }

        public void Play(string animation)
        {
            played.Add(animation);
            isPlaying = true;
        }

        public void Stop()
        {
            isPlaying = false;
        }
    }

    public class Rigidbody : Component
    {
        public Vector3 velocity;
        public bool isKinematic;

        /// <summary>
        /// A push over one fixed step on a body of mass 1.
        /// </summary>
        public void AddForce(float x, float y, float z)
        {
            velocity = velocity + new Vector3(x, y, z) * Time.deltaTime;
        }
    }

    public class Collider : Component
    {
        public bool isTrigger;
    }

    public class Collision
    {
        public Collision(GameObject gameObject)
        {
            this.gameObject = gameObject;
        }

        public GameObject gameObject { get; private set; }
    }

    public class ParticleSystem : Component
    {
        public bool isPlaying { get; private set; }

        public void Play()
        {
            isPlaying = true;
        }
    }

    public class Material : Object
    {
        readonly Dictionary<string, float> floats = new Dictionary<string, float>();
        readonly Dictionary<string, Vector2> offsets = new Dictionary<string, Vector2>();

        public void SetFloat(string name, float value)
        {
            floats[name] = value;
        }

        public float GetFloat(string name)
        {
            return floats[name];
        }

        public void SetTextureOffset(string name, Vector2 offset)
        {
            offsets[name] = offset;
        }

        public Vector2 GetTextureOffset(string name)
        {
            return offsets[name];
        }
    }

    public class Renderer : Component
    {
        Material[] own;

        public Material material
        {
            get { return materials[0]; }
        }

        /// <summary>
        /// The renderer's own materials; one is made on first use.
        /// </summary>
        public Material[] materials
        {
            get { return own ?? (own = new[] { new Material() }); }
        }
    }
}
