// A plain stand-in for the Unity engine, not the engine: it holds only the members that the
// scripts in src/ call, and what the player's part (example/ and tests/) needs to drive them.
// There is no rendering and no scene.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using Numerics = System.Numerics;

namespace UnityEngine
{
    /// <summary>
    /// A point or direction; prints with two decimals, as the player logs it.
    /// </summary>
    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "({0:F2}, {1:F2}, {2:F2})", x, y, z);
        }
    }

    /// <summary>
    /// A rotation as read from a transform; prints with five decimals.
    /// </summary>
    public struct Quaternion
    {
        public float x;
        public float y;
        public float z;
        public float w;

        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "({0:F5}, {1:F5}, {2:F5}, {3:F5})", x, y, z, w);
        }
    }

    /// <summary>
    /// An object's position and rotation. Rotate and Translate work on the object's own axes.
    /// </summary>
    public class Transform
    {
        private Numerics.Quaternion turn = Numerics.Quaternion.Identity;

        public Vector3 position { get; set; }

        public Quaternion rotation
        {
            get { return new Quaternion { x = turn.X, y = turn.Y, z = turn.Z, w = turn.W }; }
        }

        /// <summary>
        /// Turns about the object's own axes by these degrees: z first, then x, then y.
        /// </summary>
        public void Rotate(float xAngle, float yAngle, float zAngle)
        {
            const float radians = MathF.PI / 180;
            turn = turn * Numerics.Quaternion.CreateFromYawPitchRoll(yAngle * radians, xAngle * radians, zAngle * radians);
        }

        /// <summary>
        /// Moves along the object's own axes.
        /// </summary>
        public void Translate(Vector3 translation)
        {
            Numerics.Vector3 step = Numerics.Vector3.Transform(new Numerics.Vector3(translation.x, translation.y, translation.z), turn);
            position = new Vector3(position.x + step.X, position.y + step.Y, position.z + step.Z);
        }
    }

    /// <summary>
    /// The base of every script; its transform is its object's.
    /// </summary>
    public class MonoBehaviour
    {
        public Transform transform { get; internal set; }
    }

    /// <summary>
    /// An object of the scene with its transform and scripts.
    /// </summary>
    public class GameObject
    {
        private readonly List<MonoBehaviour> scripts = new List<MonoBehaviour>();

        public Transform transform { get; } = new Transform();

        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            T script = new T { transform = transform };
            scripts.Add(script);
            return script;
        }

        /// <summary>
        /// Calls the named method, private ones included, on each script that has it. This is how
        /// the player sends Start, FixedUpdate and Update.
        /// </summary>
        public void SendMessage(string methodName)
        {
            foreach (MonoBehaviour script in scripts)
            {
                MethodInfo method = script.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes);
                method?.Invoke(script, BindingFlags.DoNotWrapExceptions, null, null, null);
            }
        }
    }

    /// <summary>
    /// The phone's gyroscope. It reads zero while it is off; the player's part sets its rate.
    /// </summary>
    public class Gyroscope
    {
        private Vector3 rate;

        public bool enabled { get; set; }

        public Vector3 rotationRateUnbiased
        {
            get { return enabled ? rate : new Vector3(0, 0, 0); }
            set { rate = value; }
        }
    }

    public enum KeyCode
    {
        Escape = 27
    }

    /// <summary>
    /// The phone's sensors and keys.
    /// </summary>
    public static class Input
    {
        /// <summary>
        /// The keys pressed in this frame; the player's part fills it before a frame and clears it after.
        /// </summary>
        public static readonly HashSet<KeyCode> keysDown = new HashSet<KeyCode>();

        public static Gyroscope gyro { get; } = new Gyroscope();

        public static bool GetKeyDown(KeyCode key)
        {
            return keysDown.Contains(key);
        }
    }

    public static class Mathf
    {
        public const float Rad2Deg = 180 / MathF.PI;
    }

    /// <summary>
    /// The player's clock; the physics step has Unity's default length.
    /// </summary>
    public static class Time
    {
        /// <summary>
        /// Seconds between two FixedUpdate calls.
        /// </summary>
        public static float fixedDeltaTime { get; } = 0.02f;
    }

    public static class Application
    {
        /// <summary>
        /// Raised when the player is asked to end.
        /// </summary>
        public static event Action quitting;

        public static void Quit()
        {
            quitting?.Invoke();
        }
    }
}
