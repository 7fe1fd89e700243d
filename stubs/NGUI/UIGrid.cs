// Stand-in for NGUI's UIGrid: lays its children out in one row of cells of a fixed width.
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The active children lie in one row, in order, the first at the grid's origin and each next one CellWidth to the
/// right; inactive children take no cell. Lays out on Start, and on the next Update after repositionNow is set.
/// </summary>
public class UIGrid : MonoBehaviour
{
    private const float CellWidth = 200f;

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
            if (child.gameObject.activeSelf)
            {
                children.Add(child);
            }
        }
        for (int i = 0; i < children.Count; i++)
        {
            Transform t = children[i];
            t.localPosition = new Vector3(i * CellWidth, 0f, t.localPosition.z);
        }
    }
}
