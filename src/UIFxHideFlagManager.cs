using UnityEngine;

/// <summary>
/// Effects drawn over the UI would show through a panel opened on top of them, so each panel or
/// cover hides them with its own flag bit (NGUIHideFlag, or a bare number) and shows them again
/// with the same bit. The effects, this object's children, are shown only while no bit is set.
/// </summary>
public class UIFxHideFlagManager : MonoBehaviour
{
    int hideFlag = 0;

    public void Hide(int flag)
    {
        hideFlag |= flag;
        ApplyHideFlag();
    }

    public void Show(int flag)
    {
        hideFlag &= ~flag;
        ApplyHideFlag();
    }

    void ApplyHideFlag()
    {
        bool show = hideFlag == 0;
        for (int i = 0; i < transform.childCount; i++)
        {
            transform.GetChild(i).gameObject.SetActive(show);
        }
    }
}
