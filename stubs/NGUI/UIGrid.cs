// Stand-in for NGUI's UIGrid: lays its children out in cells of a fixed size, row by row (or column by column).
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Child i goes to cell (i % maxPerLine, i / maxPerLine) along the arrangement (maxPerLine 0: one line), the first
/// cell at the grid's origin, x growing right and y growing down by cellWidth and cellHeight. Inactive children take
/// no cell when hideInactive is set. Lays out on Start, and on the next Update after repositionNow is set.
/// </summary>
public class UIGrid : MonoBehaviour
{
    public enum Arrangement
    {
        Horizontal,
        Vertical
    }

    public enum Sorting
    {
        None,
        Alphabetic
    }

    public Arrangement arrangement = Arrangement.Horizontal;
    public Sorting sorting = Sorting.None;
    public int maxPerLine;
    public float cellWidth = 200f;
    public float cellHeight = 200f;
    public bool hideInactive = true;

    /// <summary>Set to lay the children out on the next Update.</summary>
    public bool repositionNow;

    private void Start()
    {
        Reposition();
    }

    private void Update()
    {
        if (repositionNow)
        {
            repositionNow = false;
            Reposition();
        }
    }

    public void Reposition()
    {
        List<Transform> children = new List<Transform>();
        for (int i = 0; i < transform.childCount; i++)
        {
            Transform child = transform.GetChild(i);
            if (!hideInactive || child.gameObject.activeSelf)
            {
                children.Add(child);
            }
        }
        if (sorting == Sorting.Alphabetic)
        {
            children.Sort((a, b) => string.CompareOrdinal(a.name, b.name));
        }
        for (int i = 0; i < children.Count; i++)
        {
            int along = maxPerLine > 0 ? i % maxPerLine : i;
            int across = maxPerLine > 0 ? i / maxPerLine : 0;
            float x = arrangement == Arrangement.Horizontal ? along * cellWidth : across * cellWidth;
            float y = arrangement == Arrangement.Horizontal ? -across * cellHeight : -along * cellHeight;
            Transform t = children[i];
            t.localPosition = new Vector3(x, y, t.localPosition.z);
        }
    }
}
