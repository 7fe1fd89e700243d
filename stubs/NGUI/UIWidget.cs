// Stand-in for NGUI's UIWidget: a rectangle of the UI (centred on its transform) with a size, depth and colour; nothing is drawn.
using System;
using UnityEngine;

public class UIWidget : UIRect
{
    [SerializeField] protected Color mColor = Color.white;
    [SerializeField] protected int mWidth = 100;
    [SerializeField] protected int mHeight = 100;
    [SerializeField] protected int mDepth;

    public Color color
    {
        get { return mColor; }
        set { mColor = value; }
    }

    /// <summary>The colour's alpha.</summary>
    public override float alpha
    {
        get { return mColor.a; }
        set { mColor.a = value; }
    }

    public int width
    {
        get { return mWidth; }
        set { mWidth = value; }
    }

    public int height
    {
        get { return mHeight; }
        set { mHeight = value; }
    }

    /// <summary>Draw order within the panel: a higher depth is in front.</summary>
    public int depth
    {
        get { return mDepth; }
        set { mDepth = value; }
    }

    public bool hasBoxCollider
    {
        get { return GetComponent<BoxCollider>() != null; }
    }

    /// <summary>Fits the object's box collider to the widget's rectangle.</summary>
    public void ResizeCollider()
    {
        BoxCollider box = GetComponent<BoxCollider>();
        if (box == null)
        {
            return;
        }
        box.center = Vector3.zero;
        box.size = new Vector3(mWidth, mHeight, box.size.z);
    }

    /// <summary>Puts the widget on whole units at scale 1. (The art that would give a sprite its own size is not shipped.)</summary>
    public virtual void MakePixelPerfect()
    {
        Vector3 p = transform.localPosition;
        transform.localPosition = new Vector3((float)Math.Round(p.x), (float)Math.Round(p.y), p.z);
        Vector3 s = transform.localScale;
        transform.localScale = new Vector3(s.x < 0f ? -1f : 1f, s.y < 0f ? -1f : 1f, s.z);
    }
}
