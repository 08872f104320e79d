// Stand-in for the Unity engine's value types and static services: Vector3, Quaternion, Color,
// Sprite (a blank placeholder with a name), Time, Random, Debug and Application.
using System;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public Vector3(float x, float y) : this(x, y, 0f) { }

        public static Vector3 zero => new Vector3(0f, 0f, 0f);

        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
        public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);

        // One frame of a critically damped spring whose angular frequency is 2 / smoothTime.
        public static Vector3 SmoothDamp(Vector3 current, Vector3 target, ref Vector3 currentVelocity, float smoothTime)
        {
            // Unity's SmoothDamp also takes a maximum speed and keeps smoothTime above 0.0001;
            // this stub has neither and divides by smoothTime as given.
            float omega = 2f / smoothTime;
            float dt = Time.deltaTime;
            float decay = (float)Math.Exp(-omega * dt);
            Vector3 offset = current - target;
            Vector3 slope = currentVelocity + offset * omega;
            currentVelocity = (currentVelocity - slope * (omega * dt)) * decay;
            return target + (offset + slope * dt) * decay;
        }
    }

    public struct Quaternion
    {
        public float x, y, z, w;

        // Rotations in degrees about z, then x, then y.
        public static Quaternion Euler(float x, float y, float z)
        {
            double hx = x * Math.PI / 360, hy = y * Math.PI / 360, hz = z * Math.PI / 360;
            double cx = Math.Cos(hx), sx = Math.Sin(hx), cy = Math.Cos(hy), sy = Math.Sin(hy), cz = Math.Cos(hz), sz = Math.Sin(hz);
            return new Quaternion
            {
                x = (float)(sx * cy * cz + cx * sy * sz),
                y = (float)(cx * sy * cz - sx * cy * sz),
                z = (float)(cx * cy * sz - sx * sy * cz),
                w = (float)(cx * cy * cz + sx * sy * sz)
            };
        }
    }

    public struct Color
    {
        public float r, g, b, a;

        public Color(float r, float g, float b, float a = 1f)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }

        public static Color white => new Color(1f, 1f, 1f);
        public static Color green => new Color(0f, 1f, 0f);
        public static Color red => new Color(1f, 0f, 0f);
    }

    public sealed class Sprite : Object
    {
        public Sprite(string name)
        {
            this.name = name;
        }
    }

    public static class Time
    {
        /// <summary>
        /// Every frame lasts a fixed 0.02 seconds and time is the frame count times that, unlike
        /// Unity, where deltaTime is measured each frame.
        /// </summary>
        public static float deltaTime => 0.02f;
        public static float time => Engine.frame * deltaTime;
    }

    public static class Random
    {
        static System.Random generator = new System.Random();

        public static void InitState(int seed) => generator = new System.Random(seed);

        // max is excluded.
        public static int Range(int min, int max) => generator.Next(min, max);
    }

    public enum LogType
    {
        Log
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
            Application.Log(Convert.ToString(message));
        }
    }

    public static class Application
    {
        public delegate void LogCallback(string condition, string stackTrace, LogType type);

        public static event LogCallback logMessageReceived;

        // Ends the host's loop at the end of the frame.
        public static void Quit()
        {
            Debug.Log("Application.Quit");
            Engine.quitRequested = true;
        }

        internal static void Log(string line) => logMessageReceived?.Invoke(line, "", LogType.Log);
    }
}
