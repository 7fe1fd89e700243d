// Stand-in for NGUI's UIRect: the base of widgets and panels, with an alpha and a bottom edge that can follow another object.
using System;
using UnityEngine;

public abstract class UIRect : MonoBehaviour
{
    /// <summary>Where an edge sits: at the target's edge chosen by relative (0 its bottom, 1 its top), plus absolute units.</summary>
    [Serializable]
    public class AnchorPoint
    {
        public Transform target;
        public float relative;
        public int absolute;
    }

    public AnchorPoint bottomAnchor = new AnchorPoint();

    public abstract float alpha { get; set; }

    /// <summary>The rectangle this covers in its own local space (min and max corners), if it has one.</summary>
    internal abstract bool GetLocalRect(out Vector2 min, out Vector2 max);

    /// <summary>Moves the bottom edge to y (own local space), keeping the top edge where it is.</summary>
    internal abstract void SetBottomEdge(float y);

    /// <summary>Puts the anchored edges where their targets say now.</summary>
    public void UpdateAnchors()
    {
        if (bottomAnchor == null || bottomAnchor.target == null)
        {
            return;
        }
        Transform target = bottomAnchor.target;
        float y = 0f;
        UIRect targetRect = target.GetComponent<UIRect>();
        Vector2 min, max;
        if (targetRect != null && targetRect.GetLocalRect(out min, out max))
        {
            y = min.y + (max.y - min.y) * bottomAnchor.relative;
        }
        Vector3 local = UIGeometry.Convert(target, transform, new Vector3(0f, y, 0f));
        SetBottomEdge(local.y + bottomAnchor.absolute);
    }
}
