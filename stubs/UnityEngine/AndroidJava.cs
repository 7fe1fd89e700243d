// Stand-in for UnityEngine.AndroidJavaObject and AndroidJavaClass: Java calls go to a handler registered for the class name.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// What answers the Java calls made on one class name; a plug-in stand-in subclasses it and registers it with
    /// AndroidJavaObject.Register. Each method gets the call as made and returns the result (null for none).
    /// </summary>
    public class AndroidJavaHandler
    {
        public virtual object Call(AndroidJavaObject target, string methodName, object[] args)
        {
            return null;
        }

        public virtual object GetStatic(string fieldName)
        {
            return null;
        }
    }

    public class AndroidJavaObject : IDisposable
    {
        private static readonly Dictionary<string, AndroidJavaHandler> Handlers = new Dictionary<string, AndroidJavaHandler>();

        /// <summary>Host hook: the handler that answers calls on objects and classes of that Java class name.</summary>
        public static void Register(string className, AndroidJavaHandler handler)
        {
            lock (Handlers)
            {
                Handlers[className] = handler;
            }
        }

        /// <summary>The Java class name the calls go to.</summary>
        private readonly string className;

        public AndroidJavaObject(string className, params object[] args)
        {
            this.className = className;
        }

        public void Call(string methodName, params object[] args)
        {
            AndroidJavaHandler handler = Handler();
            object result = handler == null ? null : handler.Call(this, methodName, args);
            Result<object>(handler, "Call", methodName, result);
        }

        public T GetStatic<T>(string fieldName)
        {
            AndroidJavaHandler handler = Handler();
            object result = handler == null ? null : handler.GetStatic(fieldName);
            return Result<T>(handler, "GetStatic", fieldName, result);
        }

        public void Dispose()
        {
        }

        private AndroidJavaHandler Handler()
        {
            lock (Handlers)
            {
                AndroidJavaHandler handler;
                return Handlers.TryGetValue(className, out handler) ? handler : null;
            }
        }

        /// <summary>
        /// The handler's answer as T. With no handler the call is logged and gives T's default, except that an
        /// AndroidJavaObject asked for comes back as one named after the member, whose own calls log in turn.
        /// </summary>
        private T Result<T>(AndroidJavaHandler handler, string kind, string member, object result)
        {
            if (handler == null)
            {
                Debug.Log("AndroidJava: no handler for " + className + "; " + kind + " " + member + " does nothing");
            }
            if (result == null && typeof(T) == typeof(AndroidJavaObject))
            {
                return (T)(object)new AndroidJavaObject(className + "." + member);
            }
            return (T)result;
        }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className)
        {
        }
    }
}
