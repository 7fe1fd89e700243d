// Stand-in for NGUI's UIInput: a text field holding what was typed; a change runs its onChange list.
using System.Collections.Generic;
using UnityEngine;

/// <summary>Typing is setting value. UIInput.current is the field whose onChange is running.</summary>
public class UIInput : MonoBehaviour
{
    public static UIInput current;

    private static UIInput mSelection;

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

    /// <summary>Whether the field has the keyboard; one field at a time has it.</summary>
    public bool isSelected
    {
        get { return mSelection == this; }
        set
        {
            if (value)
            {
                mSelection = this;
            }
            else if (mSelection == this)
            {
                mSelection = null;
            }
        }
    }
}
