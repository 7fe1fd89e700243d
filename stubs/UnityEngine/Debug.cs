// Stand-in for UnityEngine.Debug: writes the engine's log lines to the console and keeps them for a reader.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum LogType { Error, Warning, Log, Exception }

    public static class Debug
    {
        /// <summary>Every line logged since the start, with its kind.</summary>
        private static readonly List<KeyValuePair<LogType, string>> Lines = new List<KeyValuePair<LogType, string>>();

        public static void Log(object message) { Write(LogType.Log, message); }
        public static void LogWarning(object message) { Write(LogType.Warning, message); }
        public static void LogError(object message) { Write(LogType.Error, message); }

        public static void LogErrorFormat(string format, params object[] args)
        {
            Write(LogType.Error, string.Format(format, args));
        }

        /// <summary>An exception the engine caught from a script (a message, a coroutine); the game goes on with the next call.</summary>
        internal static void LogException(Exception exception)
        {
            Write(LogType.Exception, exception);
        }

        /// <summary>A copy of the lines logged so far, safe to read while others log.</summary>
        public static KeyValuePair<LogType, string>[] Logged()
        {
            lock (Lines)
            {
                return Lines.ToArray();
            }
        }

        private static void Write(LogType type, object message)
        {
            string text = message == null ? "Null" : message.ToString();
            lock (Lines)
            {
                Lines.Add(new KeyValuePair<LogType, string>(type, text));
            }
            Console.WriteLine(type == LogType.Log ? text : type + ": " + text);
        }
    }
}
