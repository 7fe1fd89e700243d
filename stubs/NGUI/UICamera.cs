// Stand-in for NGUI's UICamera: the camera that sees the UI, and the way touches reach UI objects (as messages).
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Put on the UI camera's object. Touches are not read from a screen here: the host or a test sends them to an
/// object with Click, Press and Drag (or any message with Notify), and the object's scripts get the same messages
/// NGUI would send them (OnPress, OnClick, OnDragStart, OnDrag, OnDragEnd ...).
/// </summary>
public class UICamera : MonoBehaviour
{
    private static readonly List<UICamera> Active = new List<UICamera>();

    /// <summary>The camera of the first enabled UICamera that has one; null if there is none.</summary>
    public static Camera mainCamera
    {
        get
        {
            foreach (UICamera uc in Active.ToArray())
            {
                if (uc == null)
                {
                    Active.Remove(uc);
                    continue;
                }
                Camera cam = uc.GetComponent<Camera>();
                if (cam != null && cam.enabled)
                {
                    return cam;
                }
            }
            return null;
        }
    }

    private void OnEnable()
    {
        if (!Active.Contains(this))
        {
            Active.Add(this);
        }
    }

    private void OnDisable()
    {
        Active.Remove(this);
    }

    /// <summary>Sends the message (with obj as its argument) to the scripts of go, if go is active.</summary>
    public static void Notify(GameObject go, string funcName, object obj)
    {
        if (go != null && go.activeInHierarchy)
        {
            go.SendMessage(funcName, obj, SendMessageOptions.DontRequireReceiver);
        }
    }

    /// <summary>A touch can reach go if it is active and its collider, if it has one, is enabled.</summary>
    private static bool IsTouchable(GameObject go)
    {
        if (go == null || !go.activeInHierarchy)
        {
            return false;
        }
        Collider c = go.GetComponent<Collider>();
        return c == null || c.enabled;
    }

    /// <summary>A tap on go: OnPress(true), OnPress(false), OnClick. Tells whether go could be touched.</summary>
    public static bool Click(GameObject go)
    {
        if (!IsTouchable(go))
        {
            return false;
        }
        Notify(go, "OnPress", true);
        Notify(go, "OnPress", false);
        Notify(go, "OnClick", null);
        return true;
    }

    /// <summary>A finger going down on go (true) or lifting (false): OnPress(down).</summary>
    public static bool Press(GameObject go, bool down)
    {
        if (!IsTouchable(go))
        {
            return false;
        }
        Notify(go, "OnPress", down);
        return true;
    }

    /// <summary>A drag that starts on go and moves by delta: OnPress(true), OnDragStart, OnDrag(delta), OnDragEnd, OnPress(false).</summary>
    public static bool Drag(GameObject go, Vector2 delta)
    {
        if (!IsTouchable(go))
        {
            return false;
        }
        Notify(go, "OnPress", true);
        Notify(go, "OnDragStart", null);
        Notify(go, "OnDrag", delta);
        Notify(go, "OnDragEnd", null);
        Notify(go, "OnPress", false);
        return true;
    }
}
