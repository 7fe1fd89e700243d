// Stand-in for UnityEngine.Screen: the screen's size in pixels and the sleep setting.
namespace UnityEngine
{
    public static class Screen
    {
        public static int width { get; } = 720;

        public static int height { get; } = 1280;

        /// <summary>Kept only (-1: never sleep; -2, the start: the system's setting; else a number of seconds).</summary>
        public static int sleepTimeout { get; set; } = -2;
    }
}
