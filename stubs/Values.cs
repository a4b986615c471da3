/*
 * Stand-in for the game engine, not the engine: the value types and math the scripts use. Rotations
 * are carried by System.Numerics; an Euler turn applies z, then x, then y, in degrees.
 */
using System;
using Numerics = System.Numerics;

namespace UnityEngine
{
    public struct Vector2
    {
        public float x;
        public float y;

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }

        public static Vector2 zero
        {
            get { return new Vector2(0, 0); }
        }
    }

    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y)
            : this(x, y, 0)
        {
        }

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static Vector3 zero
        {
            get { return new Vector3(0, 0, 0); }
        }

        public float sqrMagnitude
        {
            get { return x * x + y * y + z * z; }
        }

        public float magnitude
        {
            get { return (float)Math.Sqrt(sqrMagnitude); }
        }

        /// <summary>
        /// The vector at length 1; a zero vector stays zero.
        /// </summary>
        public Vector3 normalized
        {
            get { return magnitude > 0 ? this / magnitude : zero; }
        }

        public void Normalize()
        {
            this = normalized;
        }

        public static Vector3 operator +(Vector3 a, Vector3 b)
        {
            return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        }

        public static Vector3 operator -(Vector3 a, Vector3 b)
        {
            return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
        }

        public static Vector3 operator *(Vector3 a, float d)
        {
            return new Vector3(a.x * d, a.y * d, a.z * d);
        }

        public static Vector3 operator /(Vector3 a, float d)
        {
            return new Vector3(a.x / d, a.y / d, a.z / d);
        }

        public static implicit operator Vector3(Vector2 v)
        {
            return new Vector3(v.x, v.y, 0);
        }

        public static implicit operator Vector2(Vector3 v)
        {
            return new Vector2(v.x, v.y);
        }
    }

    public struct Quaternion
    {
        public float x;
        public float y;
        public float z;
        public float w;

        internal static readonly Quaternion identity = new Quaternion { w = 1 };

        const float Radians = (float)(Math.PI / 180);

        static Quaternion From(Numerics.Quaternion q)
        {
            return new Quaternion { x = q.X, y = q.Y, z = q.Z, w = q.W };
        }

        Numerics.Quaternion Value
        {
            get { return new Numerics.Quaternion(x, y, z, w); }
        }

        public static Quaternion Euler(float x, float y, float z)
        {
            return From(Numerics.Quaternion.CreateFromYawPitchRoll(y * Radians, x * Radians, z * Radians));
        }

        /// <summary>
        /// The rotation that turns the z axis onto forward, keeping it level about that axis.
        /// </summary>
        public static Quaternion LookRotation(Vector3 forward)
        {
            Vector3 f = forward.normalized;
            return Euler(-(float)Math.Asin(f.y) / Radians, (float)Math.Atan2(f.x, f.z) / Radians, 0);
        }

        public static Quaternion Slerp(Quaternion a, Quaternion b, float t)
        {
            return From(Numerics.Quaternion.Slerp(a.Value, b.Value, Math.Clamp(t, 0, 1)));
        }

        internal Quaternion Then(Quaternion local)
        {
            return From(Value * local.Value);
        }

        internal Vector3 Rotate(Vector3 v)
        {
            Numerics.Vector3 r = Numerics.Vector3.Transform(new Numerics.Vector3(v.x, v.y, v.z), Value);
            return new Vector3(r.X, r.Y, r.Z);
        }
    }

    public struct Rect
    {
        public float x;
        public float y;
        public float width;
        public float height;

        public Rect(float x, float y, float width, float height)
        {
            this.x = x;
            this.y = y;
            this.width = width;
            this.height = height;
        }

        internal bool Contains(Vector2 point)
        {
            return point.x >= x && point.x < x + width && point.y >= y && point.y < y + height;
        }
    }

    public static class Mathf
    {
        public const float Infinity = float.PositiveInfinity;

        /// <summary>
        /// Runs t up to length and back down again, over and over.
        /// </summary>
        public static float PingPong(float t, float length)
        {
            float cycle = t - (float)Math.Floor(t / (2 * length)) * 2 * length;
            return length - Math.Abs(cycle - length);
        }

        public static float Round(float f)
        {
            return (float)Math.Round(f);
        }

        /// <summary>
        /// Moves current toward target as a critically damped spring that settles in about
        /// smoothTime, over one step of Time.deltaTime; velocity carries the spring's speed.
        /// </summary>
        public static float SmoothDamp(float current, float target, ref float currentVelocity, float smoothTime)
        {
            float omega = 2 / smoothTime;
            float dt = Time.deltaTime;
            float offset = current - target;
            float drive = (currentVelocity + omega * offset) * dt;
            float decay = (float)Math.Exp(-omega * dt);
            currentVelocity = (currentVelocity - omega * drive) * decay;
            return target + (offset + drive) * decay;
        }
    }

    public static class Random
    {
        static readonly System.Random generator = new System.Random();

        /// <summary>
        /// A whole number from min up to, not including, max.
        /// </summary>
        public static int Range(int min, int max)
        {
            return max > min ? generator.Next(min, max) : min;
        }

        public static float Range(float min, float max)
        {
            return min + (float)generator.NextDouble() * (max - min);
        }
    }

    public static class Time
    {
        /// <summary>
        /// The fixed step of every frame.
        /// </summary>
        public static float deltaTime
        {
            get { return Host.step; }
        }

        public static float time
        {
            get { return (float)Host.now; }
        }
    }
}
