// Stand-in for NGUI's UIPanel: the holder of a group of widgets, with an alpha, a depth and an optional clip region; nothing is drawn.
using UnityEngine;

/// <summary>
/// The clip region (x, y: centre; z, w: width and height, in the panel's local space) limits what shows; moved by
/// clipOffset it gives the visible window. A region of zero size means no clipping: the window is the screen.
/// </summary>
public class UIPanel : UIRect
{
    [SerializeField] private float mAlpha = 1f;
    [SerializeField] private int mDepth;
    [SerializeField] private Vector4 mClipRange;
    [SerializeField] private Vector2 mClipOffset;

    public override float alpha
    {
        get { return mAlpha; }
        set { mAlpha = Mathf.Clamp01(value); }
    }

    /// <summary>Order among panels: a higher depth is drawn in front.</summary>
    public int depth
    {
        get { return mDepth; }
        set { mDepth = value; }
    }

    public Vector4 baseClipRegion
    {
        get { return mClipRange; }
        set { mClipRange = value; }
    }

    public Vector2 clipOffset
    {
        get { return mClipOffset; }
        set { mClipOffset = value; }
    }

    internal bool hasClipping
    {
        get { return mClipRange.z > 0f && mClipRange.w > 0f; }
    }

    /// <summary>The size of the visible window.</summary>
    public Vector2 GetViewSize()
    {
        return hasClipping ? new Vector2(mClipRange.z, mClipRange.w) : new Vector2(Screen.width, Screen.height);
    }

    /// <summary>Sets the clip region from its lower-left corner (x, y) and its size.</summary>
    public void SetRect(float x, float y, float width, float height)
    {
        mClipRange = new Vector4(x + width * 0.5f, y + height * 0.5f, width, height);
    }

    /// <summary>The visible window in the panel's local space.</summary>
    internal bool GetLocalRect(out Vector2 min, out Vector2 max)
    {
        Vector2 size = GetViewSize();
        Vector2 centre = hasClipping ? new Vector2(mClipRange.x + mClipOffset.x, mClipRange.y + mClipOffset.y) : mClipOffset;
        min = new Vector2(centre.x - size.x * 0.5f, centre.y - size.y * 0.5f);
        max = new Vector2(centre.x + size.x * 0.5f, centre.y + size.y * 0.5f);
        return true;
    }
}
