/*
 * Holds one line of cloned props, linked to neighbouring nodes through prevNode and nextNode.
 * CreatePropList fills the line from a prefab, ApplyPropData binds a slice of a shared data array
 * to it, and UpdatePosition places it in the grid.
 */
using System.Collections.Generic;
using UnityEngine;

public class HusKkaPropNode
{
    public List<HusKkaProp> propList;

    public HusKkaPropNode prevNode;
    public HusKkaPropNode nextNode;

    public void CreatePropList(int index, int num, HusKkaProp prefab, Transform root)
    {
        propList = new List<HusKkaProp>();
        for (int i = 0; i < num; i++)
        {
            GameObject go = GameObject.Instantiate(prefab.gameObject) as GameObject;
            go.name = string.Format("Prop{0}-{1}", index, i);
            go.transform.parent = root;
            go.transform.localPosition = new Vector3(0, 0, 0);
            go.transform.localScale = new Vector3(1, 1, 1);
            System.Type theType = prefab.GetType();
            // Looks the component up by the prefab's runtime type name, so the concrete subclass
            // on the clone is returned.
            propList.Add(go.GetComponent(theType.Name) as HusKkaProp);
        }
    }

    public void ApplyPropData(HusKkaPropData[] propDataList, int index, int length)
    {
        int i = 0;
        for (; i < propList.Count; i++)
        {
            // Prop i gets entry index + i; entries outside the array come back null, which hides
            // that prop.
            HusKkaPropData data = GetPropDataInArray(propDataList, index + i);
            propList[i].SetData(data);
        }
        if (i != length)
        {
            Debug.LogError("数组长度错误!!!");
        }
    }

    /// <summary>
    /// Vertical lays the props across a row at line overlayNum, otherwise down a column. Example:
    /// cells 100×50, i 2, overlayNum 3 and zero offset give (200, -150) vertically and (300, -100)
    /// otherwise.
    /// </summary>
    public void UpdatePosition(int cellWidth, int cellHeight, int overlayNum, Vector2 offset, bool isVertical = true)
    {
        for (int i = 0; i < propList.Count; i++)
        {
            if (isVertical)
                propList[i].transform.localPosition = new Vector3((i + offset.x) * cellWidth, -(overlayNum + offset.y) * cellHeight, 0);
            else
                propList[i].transform.localPosition = new Vector3((overlayNum + offset.x) * cellWidth, -(i + offset.y) * cellHeight, 0);
        }
    }

    private HusKkaPropData GetPropDataInArray(HusKkaPropData[] propDataList, int propDataPosition)
    {
        if (propDataPosition >= 0 && propDataPosition < propDataList.Length)
            return propDataList[propDataPosition];

        return null;
    }
}
