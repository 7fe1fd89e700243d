// Stand-in for UnityEngine.Input: keys, the mouse position and touches, as the host feeds them for the next frame.
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Input
    {
        private static readonly List<KeyCode> QueuedKeys = new List<KeyCode>();
        private static readonly List<KeyCode> KeysDown = new List<KeyCode>();
        private static Touch[] _queuedTouches = new Touch[0];
        private static Touch[] _touches = new Touch[0];

        /// <summary>Where the mouse is, in pixels; the host sets it.</summary>
        public static Vector3 mousePosition { get; set; }

        /// <summary>True during the frame after the host pressed the key (SimulateKeyDown).</summary>
        public static bool GetKeyDown(KeyCode key)
        {
            return KeysDown.Contains(key);
        }

        public static int touchCount
        {
            get { return _touches.Length; }
        }

        public static Touch GetTouch(int index)
        {
            return _touches[index];
        }

        /// <summary>Host hook: the key counts as pressed during the next frame.</summary>
        public static void SimulateKeyDown(KeyCode key)
        {
            QueuedKeys.Add(key);
        }

        /// <summary>Host hook: these touches are seen during the next frame.</summary>
        public static void SimulateTouches(params Touch[] touches)
        {
            _queuedTouches = touches;
        }

        /// <summary>Called at the start of each frame: what the host queued becomes this frame's input.</summary>
        internal static void NextFrame()
        {
            KeysDown.Clear();
            KeysDown.AddRange(QueuedKeys);
            QueuedKeys.Clear();
            _touches = _queuedTouches;
            _queuedTouches = new Touch[0];
        }
    }

    public struct Touch
    {
        public int fingerId { get; set; }
        public Vector2 position { get; set; }
        public TouchPhase phase { get; set; }
    }

    public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

    public enum KeyCode
    {
        None = 0,
        Escape = 27,
        Z = 122
    }
}
