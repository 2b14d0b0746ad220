// Stand-in for the Unity engine (no rendering): Vector2, Vector3, Quaternion, Color and Mathf.
using System;
using System.Globalization;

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

        public static Vector2 zero => new Vector2(0, 0);
        public static Vector2 one => new Vector2(1, 1);

        public override string ToString() => string.Format(CultureInfo.InvariantCulture, "({0:F1}, {1:F1})", x, y);
    }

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

        public static Vector3 zero => new Vector3(0, 0, 0);
        public static Vector3 one => new Vector3(1, 1, 1);
        public static Vector3 up => new Vector3(0, 1, 0);

        public float magnitude => (float) Math.Sqrt(x * x + y * y + z * z);

        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
        public static Vector3 operator -(Vector3 a) => new Vector3(-a.x, -a.y, -a.z);
        public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);
        public static Vector3 operator *(float d, Vector3 a) => a * d;
        public static Vector3 operator /(Vector3 a, float d) => new Vector3(a.x / d, a.y / d, a.z / d);

        // Equal when closer than 1e-5, as in Unity.
        public static bool operator ==(Vector3 a, Vector3 b)
        {
            var d = a - b;
            return d.x * d.x + d.y * d.y + d.z * d.z < 9.99999944E-11f;
        }

        public static bool operator !=(Vector3 a, Vector3 b) => !(a == b);
        public override bool Equals(object other) => other is Vector3 v && this == v;
        public override int GetHashCode() => (x, y, z).GetHashCode();

        public static Vector3 Scale(Vector3 a, Vector3 b) => new Vector3(a.x * b.x, a.y * b.y, a.z * b.z);

        public static Vector3 Lerp(Vector3 a, Vector3 b, float t)
        {
            t = Mathf.Clamp01(t);
            return new Vector3(a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t, a.z + (b.z - a.z) * t);
        }

        public override string ToString() => string.Format(CultureInfo.InvariantCulture, "({0:F1}, {1:F1}, {2:F1})", x, y, z);
    }

    /// <summary>
    /// Kept in double precision, so that quarter turns stay exact over long runs of rolls.
    /// </summary>
    public struct Quaternion
    {
        /// <summary>
        /// Private doubles; Unity's Quaternion instead exposes public float fields x, y, z and w.
        /// </summary>
        readonly double x, y, z, w;

        Quaternion(double x, double y, double z, double w)
        {
            this.x = x;
            this.y = y;
            this.z = z;
            this.w = w;
        }

        public static Quaternion identity => new Quaternion(0, 0, 0, 1);

        public Quaternion normalized
        {
            get
            {
                var n = Math.Sqrt(x * x + y * y + z * z + w * w);
                return n < 1e-12 ? identity : new Quaternion(x / n, y / n, z / n, w / n);
            }
        }

        public static Quaternion operator *(Quaternion a, Quaternion b) => new Quaternion(
            a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
            a.w * b.y + a.y * b.w + a.z * b.x - a.x * b.z,
            a.w * b.z + a.z * b.w + a.x * b.y - a.y * b.x,
            a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);

        public static Vector3 operator *(Quaternion q, Vector3 v)
        {
            var m = q.Matrix();
            return new Vector3(
                (float) (m[0, 0] * v.x + m[0, 1] * v.y + m[0, 2] * v.z),
                (float) (m[1, 0] * v.x + m[1, 1] * v.y + m[1, 2] * v.z),
                (float) (m[2, 0] * v.x + m[2, 1] * v.y + m[2, 2] * v.z));
        }

        double[,] Matrix() => new[,]
        {
            { 1 - 2 * (y * y + z * z), 2 * (x * y - w * z), 2 * (x * z + w * y) },
            { 2 * (x * y + w * z), 1 - 2 * (x * x + z * z), 2 * (y * z - w * x) },
            { 2 * (x * z - w * y), 2 * (y * z + w * x), 1 - 2 * (x * x + y * y) }
        };

        public static Quaternion Inverse(Quaternion q) => new Quaternion(-q.x, -q.y, -q.z, q.w);

        static Quaternion AngleAxis(double degrees, double ax, double ay, double az)
        {
            var half = degrees * Math.PI / 360;
            var s = Math.Sin(half);
            return new Quaternion(ax * s, ay * s, az * s, Math.Cos(half));
        }

        // Rotates about Z, then X, then Y.
        public static Quaternion Euler(float x, float y, float z) =>
            AngleAxis(y, 0, 1, 0) * AngleAxis(x, 1, 0, 0) * AngleAxis(z, 0, 0, 1);

        public static Quaternion Euler(Vector3 euler) => Euler(euler.x, euler.y, euler.z);

        /// <summary>
        /// Read-only here, while Unity's eulerAngles also has a setter.
        /// </summary>
        public Vector3 eulerAngles
        {
            get
            {
                var m = Matrix();
                var sx = Math.Max(-1, Math.Min(1, -m[1, 2]));
                double ex = Math.Asin(sx), ey, ez;
                if (Math.Abs(sx) > 0.9999999)
                {
                    ey = Math.Atan2(-m[2, 0], m[0, 0]);
                    ez = 0;
                }
                else
                {
                    ey = Math.Atan2(m[0, 2], m[2, 2]);
                    ez = Math.Atan2(m[1, 0], m[1, 1]);
                }
                return new Vector3(Degrees(ex), Degrees(ey), Degrees(ez));
            }
        }

        static float Degrees(double radians)
        {
            var d = radians * 180 / Math.PI % 360;
            return (float) (d < 0 ? d + 360 : d);
        }

        // Clamps t, takes the shorter way and normalizes.
        public static Quaternion Lerp(Quaternion a, Quaternion b, float t)
        {
            double u = Mathf.Clamp01(t);
            var sign = a.x * b.x + a.y * b.y + a.z * b.z + a.w * b.w < 0 ? -1 : 1;
            return new Quaternion(
                a.x + (sign * b.x - a.x) * u,
                a.y + (sign * b.y - a.y) * u,
                a.z + (sign * b.z - a.z) * u,
                a.w + (sign * b.w - a.w) * u).normalized;
        }
    }

    public struct Color
    {
        public float r;
        public float g;
        public float b;
        public float a;

        public Color(float r, float g, float b, float a = 1)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }

        public static Color white => new Color(1, 1, 1);
        public static Color black => new Color(0, 0, 0);
        public static Color green => new Color(0, 1, 0);
        public static Color blue => new Color(0, 0, 1);
        public static Color yellow => new Color(1, 0.92f, 0.016f);
    }

    public static class Mathf
    {
        public const float PI = (float) Math.PI;

        public static float Abs(float f) => Math.Abs(f);
        public static float Sqrt(float f) => (float) Math.Sqrt(f);
        public static float Pow(float f, float p) => (float) Math.Pow(f, p);
        public static float Sin(float f) => (float) Math.Sin(f);
        public static float Cos(float f) => (float) Math.Cos(f);
        public static float Atan(float f) => (float) Math.Atan(f);
        public static int RoundToInt(float f) => (int) Math.Round(f);

        // 1 for zero, as in Unity.
        public static float Sign(float f) => f >= 0 ? 1 : -1;

        public static float Clamp01(float value) => value < 0 ? 0 : value > 1 ? 1 : value;

        public static float Lerp(float a, float b, float t) => a + (b - a) * Clamp01(t);
    }
}
