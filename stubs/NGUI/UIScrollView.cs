// Stand-in for NGUI's UIScrollView: scrolls the widgets under a clipped panel by moving the panel's object and its clip offset together.
using UnityEngine;

/// <summary>
/// Sits on the object of a clipped UIPanel; the widgets under that object are the content. Scrolling moves the
/// object (so the content moves) and shifts the panel's clipOffset the other way, so the window stays put. The
/// content scrolls up and down.
/// </summary>
public class UIScrollView : MonoBehaviour
{
    public UIPanel panel
    {
        get { return GetComponent<UIPanel>(); }
    }

    /// <summary>Moves the content by relative (in the object's parent space) and keeps the window where it is.</summary>
    public void MoveRelative(Vector3 relative)
    {
        transform.localPosition = transform.localPosition + relative;
        UIPanel p = panel;
        if (p != null)
        {
            Vector2 offset = p.clipOffset;
            p.clipOffset = new Vector2(offset.x - relative.x, offset.y - relative.y);
        }
    }

    /// <summary>Undoes all scrolling: the object goes back by the clip offset and the offset becomes zero.</summary>
    public void ClearOffset()
    {
        UIPanel p = panel;
        if (p == null)
        {
            return;
        }
        Vector2 offset = p.clipOffset;
        MoveRelative(new Vector3(offset.x, offset.y, 0f));
    }

    /// <summary>Scrolls back to the start: the content's top edge at the window's.</summary>
    public void ResetPosition()
    {
        UIBounds content;
        Vector2 viewMin, viewMax;
        if (!Measure(out content, out viewMin, out viewMax))
        {
            return;
        }
        Move(viewMax.y - content.max.y);
    }

    /// <summary>Brings the content back inside the window where it has been scrolled past an end; content smaller
    /// than the window goes to its start. The move is made at once either way. Tells whether it moved.</summary>
    public bool RestrictWithinBounds(bool instant)
    {
        UIBounds content;
        Vector2 viewMin, viewMax;
        if (!Measure(out content, out viewMin, out viewMax))
        {
            return false;
        }
        return Move(Constrain(content.min.y, content.max.y, viewMin.y, viewMax.y));
    }

    /// <summary>Fits the scroll to the window as it is now (after the clip region changed).</summary>
    public void UpdatePosition()
    {
        RestrictWithinBounds(true);
    }

    /// <summary>How far to move the content up or down; the start of the content is its top.</summary>
    private static float Constrain(float min, float max, float viewMin, float viewMax)
    {
        if (max - min <= viewMax - viewMin)
        {
            return viewMax - max;
        }
        if (min > viewMin)
        {
            return viewMin - min;
        }
        if (max < viewMax)
        {
            return viewMax - max;
        }
        return 0f;
    }

    private bool Move(float dy)
    {
        if (Mathf.Abs(dy) < 0.001f)
        {
            return false;
        }
        MoveRelative(new Vector3(0f, dy, 0f));
        return true;
    }

    /// <summary>The content's bounds and the window, both in this object's local space.</summary>
    private bool Measure(out UIBounds content, out Vector2 viewMin, out Vector2 viewMax)
    {
        content = new UIBounds();
        viewMin = new Vector2(0f, 0f);
        viewMax = new Vector2(0f, 0f);
        UIPanel p = panel;
        if (p == null)
        {
            return false;
        }
        content = UIGeometry.WidgetBounds(transform, transform);
        if (!content.valid)
        {
            return false;
        }
        return p.GetLocalRect(out viewMin, out viewMax);
    }
}
