// Stand-in for NGUI's UIInput: a text field holding what was typed; a change runs its onChange list.
using System.Collections.Generic;
using UnityEngine;

/// <summary>Typing is setting value. UIInput.current is the field whose onChange is running.</summary>
public class UIInput : MonoBehaviour
{
    public static UIInput current;

    public List<EventDelegate> onChange = new List<EventDelegate>();

    [SerializeField] private string mValue = "";

    public string value
    {
        get { return mValue; }
        set
        {
            string v = value ?? "";
            if (v == mValue)
            {
                return;
            }
            mValue = v;
            UIInput before = current;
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

    /// <summary>Whether the field has the keyboard.</summary>
    public bool isSelected { get; set; }
}
