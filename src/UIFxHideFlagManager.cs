using UnityEngine;

/// <summary>
/// Effects drawn over the UI would show through a panel opened on top of them, so each panel or
/// cover hides them with its own flag bit (NGUIHideFlag, or a bare number) and shows them again
/// with the same bit. The effects, this object's children, are shown only while no bit is set.
/// </summary>
public class UIFxHideFlagManager : MonoBehaviour
{
    /// <summary>
    /// Flag bits of the panels that name theirs (NGUIHideFlag holds 1; 2 and 64 are passed bare).
    /// </summary>
    public static class PANEL_TYPE
    {
        public const int PLAYER_INFO_PANEL = 4;
    }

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
