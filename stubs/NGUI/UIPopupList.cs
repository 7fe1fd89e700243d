// Stand-in for NGUI's UIPopupList: a drop-down list of text items, each with optional data, and the chosen one.
using System.Collections.Generic;
using UnityEngine;

public class UIPopupList : MonoBehaviour
{
    public List<string> items = new List<string>();
    private List<object> itemData = new List<object>();

    [SerializeField] private string mSelectedItem;

    /// <summary>The chosen item's text.</summary>
    public string value
    {
        get { return mSelectedItem; }
    }

    /// <summary>The data given with the chosen item, or null.</summary>
    public object data
    {
        get
        {
            int index = items.IndexOf(mSelectedItem);
            return index >= 0 && index < itemData.Count ? itemData[index] : null;
        }
    }

    public void AddItem(string text, object data)
    {
        items.Add(text);
        itemData.Add(data);
    }

    public void Clear()
    {
        items.Clear();
        itemData.Clear();
    }

    /// <summary>Chooses the item; notify would run the list's change callbacks, which no caller asks for or gives.</summary>
    public void Set(string value, bool notify)
    {
        mSelectedItem = value;
    }
}
