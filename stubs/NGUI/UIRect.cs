// Stand-in for NGUI's UIRect: the base of widgets and panels, with an alpha and a bottom anchor's offset.
using System;
using UnityEngine;

public abstract class UIRect : MonoBehaviour
{
    /// <summary>Where an edge sits: absolute units from its target's edge.</summary>
    [Serializable]
    public class AnchorPoint
    {
        public int absolute;
    }

    public AnchorPoint bottomAnchor = new AnchorPoint();

    public abstract float alpha { get; set; }

    /// <summary>Puts the anchored edges where their targets say now: no anchor is given a target here, so nothing moves.</summary>
    public void UpdateAnchors()
    {
    }
}
