// Stand-in for UnityEngine.Input: keys, the mouse position and touches; touches come as the host feeds them for the next frame.
namespace UnityEngine
{
    public static class Input
    {
        private static Touch[] _queuedTouches = new Touch[0];
        private static Touch[] _touches = new Touch[0];

        /// <summary>Where the mouse is, in pixels: there is no mouse here, so the origin.</summary>
        public static Vector3 mousePosition { get; }

        /// <summary>There is no keyboard here: no key goes down.</summary>
        public static bool GetKeyDown(KeyCode key)
        {
            return false;
        }

        public static int touchCount
        {
            get { return _touches.Length; }
        }

        public static Touch GetTouch(int index)
        {
            return _touches[index];
        }

        /// <summary>Host hook: these touches are seen during the next frame.</summary>
        public static void SimulateTouches(params Touch[] touches)
        {
            _queuedTouches = touches;
        }

        /// <summary>Called at the start of each frame: what the host queued becomes this frame's input.</summary>
        internal static void NextFrame()
        {
            _touches = _queuedTouches;
            _queuedTouches = new Touch[0];
        }
    }

    public struct Touch
    {
        public Vector2 position { get; set; }
        public TouchPhase phase { get; set; }
    }

    public enum TouchPhase { Began, Moved, Ended }

    public enum KeyCode
    {
        Escape,
        Z
    }
}
