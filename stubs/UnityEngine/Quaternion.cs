// Stand-in for UnityEngine.Quaternion: a rotation, with Euler angles in degrees (turned about z, then x, then y).
using System;
using System.Globalization;
using Num = System.Numerics;

namespace UnityEngine
{
    public struct Quaternion
    {
        public float x;
        public float y;
        public float z;
        public float w;

        public Quaternion(float x, float y, float z, float w)
        {
            this.x = x;
            this.y = y;
            this.z = z;
            this.w = w;
        }

        internal Quaternion(Num.Quaternion q) : this(q.X, q.Y, q.Z, q.W)
        {
        }

        internal Num.Quaternion numerics { get { return new Num.Quaternion(x, y, z, w); } }

        public static Quaternion identity { get { return new Quaternion(0f, 0f, 0f, 1f); } }

        public static Quaternion operator *(Quaternion a, Quaternion b)
        {
            return new Quaternion(Num.Quaternion.Multiply(a.numerics, b.numerics));
        }

        /// <summary>The point turned by the rotation.</summary>
        public static Vector3 operator *(Quaternion q, Vector3 v)
        {
            return new Vector3(Num.Vector3.Transform(v.numerics, q.numerics));
        }

        public static Quaternion Inverse(Quaternion q)
        {
            return new Quaternion(Num.Quaternion.Inverse(q.numerics));
        }

        public static Quaternion Euler(Vector3 euler)
        {
            return Euler(euler.x, euler.y, euler.z);
        }

        /// <summary>The rotation turning z degrees about z, then x degrees about x, then y degrees about y (yaw y, pitch x, roll z).</summary>
        public static Quaternion Euler(float x, float y, float z)
        {
            const float radians = MathF.PI / 180f;
            return new Quaternion(Num.Quaternion.CreateFromYawPitchRoll(y * radians, x * radians, z * radians));
        }

        /// <summary>The angles (each in [0, 360)) that Euler turns back into this rotation.</summary>
        public Vector3 eulerAngles
        {
            get
            {
                float m02 = 2f * (x * z + w * y);
                float m22 = 1f - 2f * (x * x + y * y);
                float m10 = 2f * (x * y + w * z);
                float m11 = 1f - 2f * (x * x + z * z);
                float m12 = 2f * (y * z - w * x);
                float m00 = 1f - 2f * (y * y + z * z);
                float m20 = 2f * (x * z - w * y);
                double ax = Math.Asin(Math.Max(-1.0, Math.Min(1.0, -m12)));
                double ay;
                double az;
                if (Math.Abs(m12) < 0.9999f)
                {
                    ay = Math.Atan2(m02, m22);
                    az = Math.Atan2(m10, m11);
                }
                else
                {
                    ay = Math.Atan2(-m20, m00);
                    az = 0.0;
                }
                return new Vector3(Degrees(ax), Degrees(ay), Degrees(az));
            }
        }

        private static float Degrees(double radians)
        {
            double d = radians * 180.0 / Math.PI % 360.0;
            if (d < 0)
            {
                d += 360.0;
            }
            return d >= 359.9999 ? 0f : (float)d;
        }

        /// <summary>Blends from a to b (t held to [0, 1]) the short way round, at length 1.</summary>
        public static Quaternion Lerp(Quaternion a, Quaternion b, float t)
        {
            return new Quaternion(Num.Quaternion.Lerp(a.numerics, b.numerics, Mathf.Clamp01(t)));
        }

        /// <summary>The rotation whose forward (z) axis points along forward, with its up axis toward upwards
        /// (another axis when upwards lies along forward).</summary>
        public static Quaternion LookRotation(Vector3 forward, Vector3 upwards)
        {
            Vector3 f = forward.normalized;
            if (f.sqrMagnitude == 0f)
            {
                return identity;
            }
            if (Vector3.Cross(upwards, f).normalized.sqrMagnitude == 0f)
            {
                upwards = Math.Abs(f.x) < 0.9f ? new Vector3(1f, 0f, 0f) : new Vector3(0f, 0f, 1f);
            }
            // The engine's forward is +z; the library's world matrix looks along -z.
            return new Quaternion(Num.Quaternion.CreateFromRotationMatrix(Num.Matrix4x4.CreateWorld(Num.Vector3.Zero, -f.numerics, upwards.numerics)));
        }

        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "({0:F1}, {1:F1}, {2:F1}, {3:F1})", x, y, z, w);
        }
    }
}
