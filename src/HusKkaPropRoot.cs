using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Lays a list of prop data out in rows of columnNum props, one HusKkaPropNode per row, linked to
/// the rows beside it. Rows made once are reused; props past the end of the data are hidden.
/// </summary>
public class HusKkaPropRoot : MonoBehaviour
{
    public HusKkaProp propPrefab;
    public int columnNum = 1;
    public int cellWidth;
    public int cellHeight;
    public Vector2 offset;

    private List<HusKkaPropNode> nodeList = new List<HusKkaPropNode>();

    public void ApplyInfo(HusKkaPropData[] propDataList)
    {
        int rowNum = (propDataList.Length + columnNum - 1) / columnNum;
        while (nodeList.Count < rowNum)
        {
            HusKkaPropNode node = new HusKkaPropNode();
            node.CreatePropList(nodeList.Count, columnNum, propPrefab, transform);
            if (nodeList.Count > 0)
            {
                node.prevNode = nodeList[nodeList.Count - 1];
                node.prevNode.nextNode = node;
            }
            nodeList.Add(node);
        }

        for (int i = 0; i < nodeList.Count; i++)
        {
            nodeList[i].ApplyPropData(propDataList, i * columnNum, columnNum);
            nodeList[i].UpdatePosition(cellWidth, cellHeight, i, offset);
        }
    }
}
