// Stand-in for NGUI's UITable: lays its children out in rows and columns sized to what each child's widgets cover.
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Children fill rows of 'columns' cells (columns 0: one row). A column is as wide as its widest child and a row as
/// tall as its tallest (from the widgets at and under each child); each child's top-left corner goes to its cell's
/// top-left corner plus padding. Rows go down from the table's origin (or up, for Direction.Up). Inactive children
/// are skipped when hideInactive is set. Lays out on Start, on Reposition, and on the next Update after repositionNow.
/// </summary>
public class UITable : MonoBehaviour
{
    public enum Direction
    {
        Down,
        Up
    }

    public enum Sorting
    {
        None,
        Alphabetic
    }

    public int columns;
    public Direction direction = Direction.Down;
    public Sorting sorting = Sorting.None;
    public Vector2 padding = new Vector2(0f, 0f);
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
        int cols = columns > 0 ? columns : children.Count;
        if (cols == 0)
        {
            return;
        }
        int rows = (children.Count + cols - 1) / cols;
        UIBounds[] bounds = new UIBounds[children.Count];
        float[] colWidth = new float[cols];
        float[] rowHeight = new float[rows];
        for (int i = 0; i < children.Count; i++)
        {
            // The child's extent in the table's space, measured from the child's own position.
            UIBounds inTable = UIGeometry.WidgetBounds(transform, children[i]);
            Vector3 p = children[i].localPosition;
            bounds[i] = new UIBounds();
            bounds[i].Encapsulate(inTable.valid ? new Vector3(inTable.min.x - p.x, inTable.min.y - p.y, 0f) : Vector3.zero);
            bounds[i].Encapsulate(inTable.valid ? new Vector3(inTable.max.x - p.x, inTable.max.y - p.y, 0f) : Vector3.zero);
            Vector2 size = bounds[i].size;
            colWidth[i % cols] = Mathf.Max(colWidth[i % cols], size.x);
            rowHeight[i / cols] = Mathf.Max(rowHeight[i / cols], size.y);
        }
        float y = 0f;
        for (int r = 0; r < rows; r++)
        {
            float x = 0f;
            for (int c = 0; c < cols; c++)
            {
                int i = r * cols + c;
                if (i >= children.Count)
                {
                    break;
                }
                Transform t = children[i];
                UIBounds b = bounds[i];
                float px = x + padding.x - b.min.x;
                float py = direction == Direction.Down ? y - padding.y - b.max.y : y + padding.y - b.min.y;
                t.localPosition = new Vector3(px, py, t.localPosition.z);
                x += colWidth[c] + padding.x * 2f;
            }
            float step = rowHeight[r] + padding.y * 2f;
            y += direction == Direction.Down ? -step : step;
        }
    }
}
