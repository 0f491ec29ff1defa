// Stand-in for Unity's maths types (not Unity itself): vectors, rotations, rectangles, colours and
// the random numbers the scripts draw.
using System;
using N = System.Numerics;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }

        public static Vector3 one => new Vector3(1, 1, 1);
        public static Vector3 up => new Vector3(0, 1, 0);
        public static Vector3 forward => new Vector3(0, 0, 1);

        public float magnitude => (float)Math.Sqrt(x * x + y * y + z * z);

        public static float Distance(Vector3 a, Vector3 b) => (a - b).magnitude;

        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
        public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);
        public static Vector3 operator /(Vector3 a, float d) => new Vector3(a.x / d, a.y / d, a.z / d);

        internal N.Vector3 N => new N.Vector3(x, y, z);

        internal static Vector3 From(N.Vector3 v) => new Vector3(v.X, v.Y, v.Z);

        public override string ToString() => FormattableString.Invariant($"({x:0.##}, {y:0.##}, {z:0.##})");
    }

    public struct Vector4
    {
        public float x, y, z, w;
    }

    // Euler angles in degrees, applied z, then x, then y.
    public struct Quaternion
    {
        N.Quaternion q;

        Quaternion(N.Quaternion q) { this.q = q; }

        public static Quaternion identity => new Quaternion(N.Quaternion.Identity);

        const float Rad = (float)(Math.PI / 180);

        public static Quaternion Euler(Vector3 e) => new Quaternion(N.Quaternion.CreateFromYawPitchRoll(e.y * Rad, e.x * Rad, e.z * Rad));

        public Vector3 eulerAngles
        {
            get
            {
                var rotation = q == default ? N.Quaternion.Identity : q;
                var f = N.Vector3.Transform(N.Vector3.UnitZ, rotation);
                var r = N.Vector3.Transform(N.Vector3.UnitX, rotation);
                var u = N.Vector3.Transform(N.Vector3.UnitY, rotation);
                float x = (float)Math.Asin(Math.Clamp(-f.Y, -1, 1)), y = (float)Math.Atan2(f.X, f.Z), z = (float)Math.Atan2(r.Y, u.Y);
                return new Vector3(Degrees(x), Degrees(y), Degrees(z));
            }
        }

        static float Degrees(float radians) => ((radians / Rad) % 360 + 360) % 360;

        public static Quaternion LookRotation(Vector3 forward) =>
            Euler(new Vector3(-(float)Math.Atan2(forward.y, Math.Sqrt(forward.x * forward.x + forward.z * forward.z)) / Rad, (float)Math.Atan2(forward.x, forward.z) / Rad, 0));

        public static Quaternion Slerp(Quaternion a, Quaternion b, float t) => new Quaternion(N.Quaternion.Slerp(a.q, b.q, Math.Clamp(t, 0, 1)));

        public static Vector3 operator *(Quaternion rotation, Vector3 point) => Vector3.From(N.Vector3.Transform(point.N, rotation.q == default ? N.Quaternion.Identity : rotation.q));
    }

    public struct Rect
    {
        public float x, y, width, height;

        public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }

        public static bool operator ==(Rect a, Rect b) => a.x == b.x && a.y == b.y && a.width == b.width && a.height == b.height;
        public static bool operator !=(Rect a, Rect b) => !(a == b);
        public override bool Equals(object o) => o is Rect r && r == this;
        public override int GetHashCode() => HashCode.Combine(x, y, width, height);
    }

    public struct Color
    {
        public float r, g, b, a;

        public Color(float r, float g, float b, float a = 1) { this.r = r; this.g = g; this.b = b; this.a = a; }

        public static Color red => new Color(1, 0, 0);
        public static Color white => new Color(1, 1, 1);
        public static Color yellow => new Color(1, 0.92f, 0.016f);
    }

    public static class Random
    {
        static readonly System.Random random = new System.Random();

        public static int Range(int min, int max) => max <= min ? min : random.Next(min, max);

        public static float Range(float min, float max) => min + (float)(random.Next(int.MaxValue) / (double)(int.MaxValue - 1)) * (max - min);
    }
}
