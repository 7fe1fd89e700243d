using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A list of rows made from one template: CreateProp(num) leaves exactly num rows in
/// customPropList, in order, reusing the rows it already has, and lays them out again.
/// The subclass then fills customPropList[i] with its data.
/// </summary>
public class UICustomPropRoot : MonoBehaviour
{
    // The row that is cloned; it stays hidden itself.
    public GameObject propTemplate;

    public List<GameObject> customPropList = new List<GameObject>();

    public void CreateProp(int num)
    {
        while (customPropList.Count > num)
        {
            GameObject extraProp = customPropList[customPropList.Count - 1];
            customPropList.RemoveAt(customPropList.Count - 1);
            // NGUITools.Destroy takes it off the layout at once, so the grid below sees only the
            // rows that stay.
            NGUITools.Destroy(extraProp);
        }

        while (customPropList.Count < num)
        {
            GameObject newProp = NGUITools.AddChild(gameObject, propTemplate);
            newProp.name = "Prop" + customPropList.Count;
            UICustomProp theProp = newProp.GetComponent<UICustomProp>();
            if (theProp != null)
            {
                theProp.thePropRoot = this;
            }
            customPropList.Add(newProp);
        }

        for (int i = 0; i < customPropList.Count; i++)
        {
            customPropList[i].SetActive(true);
        }

        UIGrid theGrid = GetComponent<UIGrid>();
        if (theGrid != null)
        {
            theGrid.Reposition();
        }
        UITable theTable = GetComponent<UITable>();
        if (theTable != null)
        {
            theTable.Reposition();
        }
    }
}
