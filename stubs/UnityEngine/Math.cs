// Stand-in for Unity's Vector3, Vector4, Quaternion, Mathf and Time, as far as src/ uses them.
// Quaternion here keeps Euler angles in degrees, not a quaternion's four numbers.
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
        }//constructor

        public static Vector3 forward { get { return new Vector3(0f, 0f, 1f); } }
        public static Vector3 back { get { return new Vector3(0f, 0f, -1f); } }
        public static Vector3 up { get { return new Vector3(0f, 1f, 0f); } }

        public static float Distance(Vector3 a, Vector3 b)
        {
            Vector3 d = a - b;
            return (float)Math.Sqrt(d.x * d.x + d.y * d.y + d.z * d.z);
        }//method

        public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
        public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
        public static Vector3 operator *(Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }
    }//struct

    public struct Vector4
    {
        public float x, y, z, w;

        public Vector4(float x, float y, float z, float w)
        {
            this.x = x;
            this.y = y;
            this.z = z;
            this.w = w;
        }//constructor

        public static Vector4 operator *(Vector4 a, float d) { return new Vector4(a.x * d, a.y * d, a.z * d, a.w * d); }
    }//struct

    public struct Quaternion
    {
        public Vector3 eulerAngles;

        public static Quaternion Euler(float x, float y, float z)
        {
            return new Quaternion { eulerAngles = new Vector3(Mathf.Repeat(x, 360f), Mathf.Repeat(y, 360f), Mathf.Repeat(z, 360f)) };
        }//method

        // Rotates about z, then x, then y, as Unity applies Euler angles.
        public static Vector3 operator *(Quaternion q, Vector3 v)
        {
            double z = q.eulerAngles.z * Math.PI / 180, x = q.eulerAngles.x * Math.PI / 180, y = q.eulerAngles.y * Math.PI / 180;
            Vector3 a = new Vector3((float)(v.x * Math.Cos(z) - v.y * Math.Sin(z)), (float)(v.x * Math.Sin(z) + v.y * Math.Cos(z)), v.z);
            Vector3 b = new Vector3(a.x, (float)(a.y * Math.Cos(x) - a.z * Math.Sin(x)), (float)(a.y * Math.Sin(x) + a.z * Math.Cos(x)));
            return new Vector3((float)(b.x * Math.Cos(y) + b.z * Math.Sin(y)), b.y, (float)(-b.x * Math.Sin(y) + b.z * Math.Cos(y)));
        }//method
    }//struct

    public static class Mathf
    {
        public static float Lerp(float a, float b, float t)
        {
            return a + (b - a) * Math.Clamp(t, 0f, 1f);
        }//method

        // Takes the short way round.
        public static float LerpAngle(float a, float b, float t)
        {
            float delta = Repeat(b - a, 360f);
            if (delta > 180f) delta -= 360f;
            return a + delta * Math.Clamp(t, 0f, 1f);
        }//method

        public static float Repeat(float t, float length)
        {
            return Math.Clamp(t - (float)Math.Floor(t / length) * length, 0f, length);
        }//method

        internal static float Degrees(double radians)
        {
            return (float)(radians * 180 / Math.PI);
        }//method
    }//class

    // Both time and deltaTime are scaled by timeScale.
    public static class Time
    {
        public static float time, deltaTime;
        public static float timeScale = 1f;
    }//class
}
