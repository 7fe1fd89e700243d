// Stand-in for UnityEngine.Screen and SleepTimeout: the screen's size in pixels (set by the host) and the sleep setting.
namespace UnityEngine
{
    public static class Screen
    {
        /// <summary>720 unless the host sets another width.</summary>
        public static int width { get; set; } = 720;

        /// <summary>1280 unless the host sets another height.</summary>
        public static int height { get; set; } = 1280;

        /// <summary>Kept only (SleepTimeout.NeverSleep or a number of seconds).</summary>
        public static int sleepTimeout { get; set; } = SleepTimeout.SystemSetting;
    }

    public static class SleepTimeout
    {
        public const int NeverSleep = -1;
        public const int SystemSetting = -2;
    }
}
