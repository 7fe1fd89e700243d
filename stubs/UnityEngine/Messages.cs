// Stand-in for the engine's message calls: finds a script's method by name (reflection) and calls it, logging what it throws.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    internal static class Messages
    {
        private static readonly Dictionary<KeyValuePair<Type, string>, MethodInfo> Cache = new Dictionary<KeyValuePair<Type, string>, MethodInfo>();

        /// <summary>The instance method of that name declared on the type or a base type (any visibility), or null.</summary>
        internal static MethodInfo Find(Type type, string name)
        {
            KeyValuePair<Type, string> key = new KeyValuePair<Type, string>(type, name);
            MethodInfo found;
            lock (Cache)
            {
                if (Cache.TryGetValue(key, out found))
                {
                    return found;
                }
            }
            for (Type t = type; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
            {
                foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (m.Name == name && m.GetParameters().Length <= 1 && !m.IsGenericMethodDefinition)
                    {
                        if (found == null || m.GetParameters().Length == 0)
                        {
                            found = m;
                        }
                    }
                }
                if (found != null)
                {
                    break;
                }
            }
            lock (Cache)
            {
                Cache[key] = found;
            }
            return found;
        }

        /// <summary>Whether a script of go has a method of that name.</summary>
        internal static bool HasReceiver(GameObject go, string name)
        {
            foreach (Component c in go.components)
            {
                if (c is MonoBehaviour && !c.destroyed && Find(c.GetType(), name) != null)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>Calls a message with no argument if the script has it; a message returning IEnumerator runs as a coroutine.</summary>
        internal static bool Call(MonoBehaviour mb, string name)
        {
            return Send(mb, name, null);
        }

        internal static bool Send(MonoBehaviour mb, string name, object value)
        {
            MethodInfo method = Find(mb.GetType(), name);
            if (method == null)
            {
                return false;
            }
            ParameterInfo[] ps = method.GetParameters();
            object[] args = null;
            if (ps.Length == 1)
            {
                Type pt = ps[0].ParameterType;
                args = new object[] { value ?? (pt.IsValueType ? Activator.CreateInstance(pt) : null) };
            }
            try
            {
                object result = method.Invoke(mb, args);
                IEnumerator routine = result as IEnumerator;
                if (routine != null && mb.gameObject != null && mb.gameObject.activeInHierarchy)
                {
                    Engine.StartCoroutine(mb, routine);
                }
            }
            catch (TargetInvocationException e)
            {
                Debug.LogException(e.InnerException ?? e);
            }
            return true;
        }
    }
}
