// Stand-in for NGUI's layout maths: where widgets lie relative to a transform (bounds for tables, scroll views and colliders).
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
        min = new Vector2(Mathf.Min(min.x, p.x), Mathf.Min(min.y, p.y));
        max = new Vector2(Mathf.Max(max.x, p.x), Mathf.Max(max.y, p.y));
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
    /// <summary>A point in from's local space, in to's local space.</summary>
    public static Vector3 Convert(Transform from, Transform to, Vector3 p)
    {
        return to.InverseTransformPoint(from.TransformPoint(p));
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
