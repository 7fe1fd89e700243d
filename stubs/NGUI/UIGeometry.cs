// Stand-in for NGUI's layout maths: where widgets lie relative to a transform (bounds for tables, scroll views, colliders, anchors).
using UnityEngine;

/// <summary>A rectangle as min and max corners; empty until a point is added.</summary>
internal struct UIBounds
{
    public bool valid;
    public Vector2 min;
    public Vector2 max;

    public void Encapsulate(Vector3 p)
    {
        if (!valid)
        {
            min = new Vector2(p.x, p.y);
            max = new Vector2(p.x, p.y);
            valid = true;
            return;
        }
        if (p.x < min.x) min.x = p.x;
        if (p.y < min.y) min.y = p.y;
        if (p.x > max.x) max.x = p.x;
        if (p.y > max.y) max.y = p.y;
    }

    public Vector2 size
    {
        get { return new Vector2(max.x - min.x, max.y - min.y); }
    }

    public Vector2 center
    {
        get { return new Vector2((min.x + max.x) * 0.5f, (min.y + max.y) * 0.5f); }
    }
}

internal static class UIGeometry
{
    /// <summary>A point given in t's local space, in the local space of its ancestor (or in world space if ancestor is null).</summary>
    public static Vector3 ToAncestor(Transform ancestor, Transform t, Vector3 p)
    {
        while (!ReferenceEquals(t, null) && !ReferenceEquals(t, ancestor))
        {
            p = t.localRotation * Vector3.Scale(t.localScale, p) + t.localPosition;
            t = t.parent;
        }
        return p;
    }

    /// <summary>A world point in t's local space.</summary>
    public static Vector3 WorldToLocal(Transform t, Vector3 p)
    {
        if (ReferenceEquals(t, null))
        {
            return p;
        }
        p = WorldToLocal(t.parent, p);
        p = Quaternion.Inverse(t.localRotation) * (p - t.localPosition);
        Vector3 s = t.localScale;
        return new Vector3(s.x == 0f ? p.x : p.x / s.x, s.y == 0f ? p.y : p.y / s.y, s.z == 0f ? p.z : p.z / s.z);
    }

    /// <summary>A point in from's local space, in to's local space.</summary>
    public static Vector3 Convert(Transform from, Transform to, Vector3 p)
    {
        return WorldToLocal(to, ToAncestor(null, from, p));
    }

    /// <summary>The rectangle that holds every enabled widget on active objects at and under root, in relativeTo's local space.</summary>
    public static UIBounds WidgetBounds(Transform relativeTo, Transform root)
    {
        UIBounds b = new UIBounds();
        foreach (UIWidget w in root.GetComponentsInChildren<UIWidget>(false))
        {
            if (!w.enabled)
            {
                continue;
            }
            Vector2 half = new Vector2(w.width * 0.5f, w.height * 0.5f);
            b.Encapsulate(Convert(w.transform, relativeTo, new Vector3(-half.x, -half.y, 0f)));
            b.Encapsulate(Convert(w.transform, relativeTo, new Vector3(-half.x, half.y, 0f)));
            b.Encapsulate(Convert(w.transform, relativeTo, new Vector3(half.x, half.y, 0f)));
            b.Encapsulate(Convert(w.transform, relativeTo, new Vector3(half.x, -half.y, 0f)));
        }
        return b;
    }
}
