// Stand-in for NGUI's EventDelegate: a callback kept in a widget's event list (onClick, onChange, onFinished ...).
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Calls a method. Made from a Callback it calls that delegate; made from a script and a method name it calls the
/// script's method of that name. The script and the name are saved fields, so a copy made by Instantiate calls the
/// copied script; a callback whose target is not a script is not copied.
/// </summary>
[Serializable]
public class EventDelegate
{
    public delegate void Callback();

    [SerializeField] private MonoBehaviour mTarget;
    [SerializeField] private string mMethodName;
    [NonSerialized] private Callback mCallback;

    public EventDelegate(Callback call)
    {
        mCallback = call;
        if (call != null)
        {
            mTarget = call.Target as MonoBehaviour;
            mMethodName = call.Method.Name;
        }
    }

    public EventDelegate(MonoBehaviour target, string methodName)
    {
        mTarget = target;
        mMethodName = methodName;
    }

    /// <summary>Calls the delegate; a method with parameters gets their default values. Tells whether anything was called.</summary>
    public bool Execute()
    {
        if (mCallback != null)
        {
            mCallback();
            return true;
        }
        if (mTarget == null || string.IsNullOrEmpty(mMethodName))
        {
            return false;
        }
        MethodInfo method = FindMethod(mTarget.GetType(), mMethodName);
        if (method == null)
        {
            Debug.LogError("Could not find method '" + mMethodName + "' on " + mTarget.GetType().Name);
            return false;
        }
        ParameterInfo[] ps = method.GetParameters();
        object[] args = new object[ps.Length];
        for (int i = 0; i < ps.Length; i++)
        {
            Type pt = ps[i].ParameterType;
            args[i] = pt.IsValueType ? Activator.CreateInstance(pt) : null;
        }
        method.Invoke(mTarget, args);
        return true;
    }

    private static MethodInfo FindMethod(Type type, string name)
    {
        for (Type t = type; t != null; t = t.BaseType)
        {
            MethodInfo found = null;
            foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
            {
                if (m.Name == name && !m.IsGenericMethodDefinition && (found == null || m.GetParameters().Length < found.GetParameters().Length))
                {
                    found = m;
                }
            }
            if (found != null)
            {
                return found;
            }
        }
        return null;
    }

    /// <summary>Runs every delegate of the list in order (a copy of it, so a callback may change the list); a null list does nothing.</summary>
    public static void Execute(List<EventDelegate> list)
    {
        if (list == null)
        {
            return;
        }
        foreach (EventDelegate del in list.ToArray())
        {
            if (del != null)
            {
                del.Execute();
            }
        }
    }
}
