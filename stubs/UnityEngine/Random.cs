// Stand-in for UnityEngine.Random: pseudo-random numbers from one shared generator.
namespace UnityEngine
{
    public static class Random
    {
        private static System.Random _generator = new System.Random();

        /// <summary>Restarts the sequence from a seed (for repeatable runs).</summary>
        public static void InitState(int seed)
        {
            _generator = new System.Random(seed);
        }

        /// <summary>A float from min to max, both included.</summary>
        public static float Range(float min, float max)
        {
            return min + (float)_generator.NextDouble() * (max - min);
        }

        /// <summary>An int from min (included) to max (excluded); min when max is not above min.</summary>
        public static int Range(int min, int max)
        {
            return max <= min ? min : _generator.Next(min, max);
        }

        /// <summary>A float from 0 to 1.</summary>
        public static float value
        {
            get { return (float)_generator.NextDouble(); }
        }
    }
}
