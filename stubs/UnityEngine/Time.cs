// Stand-in for UnityEngine.Time: the clock of the frame loop; each Engine.Step adds one frame's length.
namespace UnityEngine
{
    public static class Time
    {
        private static float _frameLength = 1f / 30f;
        private static float _levelLoadTime;

        /// <summary>Game time at the start of this frame, in seconds (scaled by timeScale).</summary>
        public static float time { get; private set; }

        /// <summary>Real seconds since the start: the frames' unscaled lengths added up.</summary>
        public static float realtimeSinceStartup { get; private set; }

        internal static int frameCount { get; private set; }

        public static float timeScale { get; set; } = 1f;

        /// <summary>The game-time length of a frame (frame length times timeScale). Setting it sets the real length of
        /// each following frame (1/30 s at first).</summary>
        public static float deltaTime
        {
            get { return _frameLength * timeScale; }
            set { _frameLength = value; }
        }

        /// <summary>The real length of a frame (the frame loop paces itself by it).</summary>
        public static float unscaledDeltaTime
        {
            get { return _frameLength; }
        }

        public static float timeSinceLevelLoad
        {
            get { return time - _levelLoadTime; }
        }

        internal static void Advance()
        {
            frameCount++;
            time += deltaTime;
            realtimeSinceStartup += _frameLength;
        }

        internal static void LevelLoaded()
        {
            _levelLoadTime = time;
        }

        internal static void ResetClock()
        {
            time = 0f;
            realtimeSinceStartup = 0f;
            frameCount = 0;
            timeScale = 1f;
            _levelLoadTime = 0f;
        }
    }
}
