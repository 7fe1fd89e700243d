// Stand-in for UnityEngine.Random: pseudo-random numbers from the shared System.Random.
namespace UnityEngine
{
    public static class Random
    {
        /// <summary>A float from min to max, both included.</summary>
        public static float Range(float min, float max)
        {
            return min + (float)System.Random.Shared.NextDouble() * (max - min);
        }

        /// <summary>An int from min (included) to max (excluded); min when max is not above min.</summary>
        public static int Range(int min, int max)
        {
            return max <= min ? min : System.Random.Shared.Next(min, max);
        }

        /// <summary>A float from 0 to 1.</summary>
        public static float value
        {
            get { return (float)System.Random.Shared.NextDouble(); }
        }
    }
}
