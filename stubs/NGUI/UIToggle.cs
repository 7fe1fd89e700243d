// Stand-in for NGUI's UIToggle: an on/off switch (a tab or check box) that runs its onChange list when it changes.
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Toggles with the same non-zero group under the same root form a radio group: turning one on turns the others
/// off first (each running its onChange), and a click does not turn the active one off. A click (the OnClick message)
/// flips the value.
/// </summary>
public class UIToggle : MonoBehaviour
{
    public int group;
    public List<EventDelegate> onChange = new List<EventDelegate>();

    [SerializeField] private bool mIsActive;

    public bool value
    {
        get { return mIsActive; }
        set { Set(value, true); }
    }

    /// <summary>Changes the value (nothing happens if it is already so); notify: run onChange.</summary>
    public void Set(bool state, bool notify)
    {
        if (mIsActive == state)
        {
            return;
        }
        if (state && group != 0)
        {
            foreach (UIToggle other in transform.root.GetComponentsInChildren<UIToggle>(true))
            {
                if (other != this && other.group == group && other.mIsActive)
                {
                    other.Set(false, notify);
                }
            }
        }
        mIsActive = state;
        if (notify)
        {
            EventDelegate.Execute(onChange);
        }
    }

    private void OnClick()
    {
        if (!enabled || (group != 0 && mIsActive))
        {
            return;
        }
        value = !mIsActive;
    }
}
