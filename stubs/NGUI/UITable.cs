// Stand-in for NGUI's UITable: lays its children out in a row, each as wide as what its widgets cover.
using UnityEngine;

/// <summary>
/// The active children lie in one row, in order: each child's top-left corner (from the widgets at and under it) at
/// the table's origin height, the first at the origin and each next one just right of the one before. Lays out on
/// Start, on Reposition, and on the next Update after repositionNow.
/// </summary>
public class UITable : MonoBehaviour
{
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
        float x = 0f;
        for (int i = 0; i < transform.childCount; i++)
        {
            Transform t = transform.GetChild(i);
            if (!t.gameObject.activeSelf)
            {
                continue;
            }
            // The child's extent in the table's space, measured from the child's own position.
            UIBounds inTable = UIGeometry.WidgetBounds(transform, t);
            Vector3 p = t.localPosition;
            UIBounds b = new UIBounds();
            b.Encapsulate(inTable.valid ? new Vector3(inTable.min.x - p.x, inTable.min.y - p.y, 0f) : Vector3.zero);
            b.Encapsulate(inTable.valid ? new Vector3(inTable.max.x - p.x, inTable.max.y - p.y, 0f) : Vector3.zero);
            t.localPosition = new Vector3(x - b.min.x, -b.max.y, p.z);
            x += b.size.x;
        }
    }
}
