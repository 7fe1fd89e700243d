// Stand-in for UnityEngine.Mathf: float maths helpers.
using System;

namespace UnityEngine
{
    /// <summary>
    /// Float helpers that hand off to System.Math; Lerp clamps t to [0, 1] first, so Lerp(0, 10, 2)
    /// gives 10.
    /// </summary>
    public static class Mathf
    {
        public static float Abs(float f) { return Math.Abs(f); }
        public static float Max(float a, float b) { return Math.Max(a, b); }
        public static int Max(int a, int b) { return Math.Max(a, b); }
        public static float Min(float a, float b) { return Math.Min(a, b); }
        public static int Min(int a, int b) { return Math.Min(a, b); }
        public static float Pow(float f, float p) { return (float)Math.Pow(f, p); }
        public static float Log10(float f) { return (float)Math.Log10(f); }
        public static int CeilToInt(float f) { return (int)Math.Ceiling(f); }
        public static int FloorToInt(float f) { return (int)Math.Floor(f); }

        public static float Clamp01(float value)
        {
            return Math.Clamp(value, 0f, 1f);
        }

        /// <summary>From a to b by t, with t held to [0, 1].</summary>
        public static float Lerp(float a, float b, float t)
        {
            return float.Lerp(a, b, Clamp01(t));
        }
    }
}
