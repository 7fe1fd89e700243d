// Stand-in for NGUI's UIPopupList: a drop-down list of text items, each with optional data; choosing one runs onChange.
using System.Collections.Generic;
using UnityEngine;

/// <summary>Choosing an item is setting value to its text. UIPopupList.current is the list whose onChange is running.</summary>
public class UIPopupList : MonoBehaviour
{
    public static UIPopupList current;

    public List<string> items = new List<string>();
    private List<object> itemData = new List<object>();
    public List<EventDelegate> onChange = new List<EventDelegate>();

    [SerializeField] private string mSelectedItem;

    /// <summary>The chosen item's text; setting it chooses and runs onChange.</summary>
    public string value
    {
        get { return mSelectedItem; }
        set { Set(value, true); }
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

    /// <summary>Chooses the item (nothing happens if it is already chosen); notify: run onChange.</summary>
    public void Set(string value, bool notify)
    {
        if (mSelectedItem == value)
        {
            return;
        }
        mSelectedItem = value;
        if (notify)
        {
            UIPopupList before = current;
            current = this;
            try
            {
                EventDelegate.Execute(onChange);
            }
            finally
            {
                current = before;
            }
        }
    }
}
