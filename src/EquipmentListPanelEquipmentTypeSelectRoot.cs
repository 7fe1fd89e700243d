/*
 * Drives a paged strip of type tabs, for retinues or equipment depending on isRetinue.
 * RecentFirstWeaponType is the type shown on the first label. The arrows shift it by one, and its
 * setter clamps it, relabels every tab and updates the check marks. RecentOperatingWeaponType is
 * the selected type, and setting it rebuilds the matching list panel. Init sets both to 0, so it
 * also triggers a rebuild.
 */
using UnityEngine;

public class EquipmentListPanelEquipmentTypeSelectRoot : MonoBehaviour
{
    public EquipmentListPanel theEquipmentListPanel;

    public RetinueListPanel theRetinueListPanel;

    public bool isRetinue;

    private int recentFirstWeaponType;

    public int RecentFirstWeaponType
    {
        get
        {
            return recentFirstWeaponType;
        }
        set
        {
            recentFirstWeaponType = value;

            if (isRetinue)
            {
                // Clamped to 0..1 for retinues and to 0..7 for equipment, then floored at 0. For
                // example, a right arrow at 7 stays at 7 and a left arrow at 0 stays at 0.
                recentFirstWeaponType = Mathf.Min(recentFirstWeaponType, 1);
            }
            else
            {
                recentFirstWeaponType = Mathf.Min(recentFirstWeaponType, 7);
            }

            recentFirstWeaponType = Mathf.Max(recentFirstWeaponType, 0);

            ApplyRecentFirstWeaponType();
        }
    }

    private int recentOperatingWeaponType;

    public UILabel[] showingFourWeaponTypeLabels;

    public GameObject[] checkSprites;

    public int RecentOperatingWeaponType
    {
        get
        {
            return recentOperatingWeaponType;
        }
        set
        {
            Debug.Log("recentOperatingWeaponType SET " + recentOperatingWeaponType);

            recentOperatingWeaponType = value;

            ApplyRecentOperatingWeaponType();
        }
    }

    public void Init()
    {
        RecentFirstWeaponType = 0;

        RecentOperatingWeaponType = 0;
    }

    public void OnLeftArrowClicked()
    {
        RecentFirstWeaponType--;
    }

    public void OnRightArrowClicked()
    {
        RecentFirstWeaponType++;
    }

    public void OnTabBtnClicked(int btnNo)
    {
        // Tab numbers are relative to the page. For example, first type 3 plus tab 2 selects type
        // 5.
        int weaponTypeToFilter = RecentFirstWeaponType + btnNo;

        Debug.LogError("weaponTypeToFilter = " + weaponTypeToFilter);

        RecentOperatingWeaponType = weaponTypeToFilter;
    }

    public void OnTabBtn1Clicked()
    {
        OnTabBtnClicked(0);
    }

    public void OnTabBtn2Clicked()
    {
        OnTabBtnClicked(1);
    }

    public void OnTabBtn3Clicked()
    {
        OnTabBtnClicked(2);
    }

    public void OnTabBtn4Clicked()
    {
        OnTabBtnClicked(3);
    }

    private void ApplyRecentFirstWeaponType()
    {
        for (int i = 0; i < showingFourWeaponTypeLabels.Length; i++)
        {
            if (isRetinue)
            {
                showingFourWeaponTypeLabels[i].text = HelperTools.GetRetinueTypeName(RecentFirstWeaponType + i);
            }
            else
            {
                showingFourWeaponTypeLabels[i].text = HelperTools.GetEquipmentTypeName(RecentFirstWeaponType + i);
            }
        }

        for (int i = 0; i < showingFourWeaponTypeLabels.Length; i++)
        {
            // Each visible slot's type is compared with the selected type, so paging away hides
            // the mark without changing the selection. checkSprites must be at least as long as
            // the label array.
            checkSprites[i].SetActive((RecentFirstWeaponType + i) == RecentOperatingWeaponType);
        }
    }

    private void ApplyRecentOperatingWeaponType()
    {
        Debug.LogWarning("RecentFirstWeaponType = " + RecentFirstWeaponType);
        Debug.LogWarning("RecentOperatingWeaponType = " + RecentOperatingWeaponType);

        for (int i = 0; i < showingFourWeaponTypeLabels.Length; i++)
        {
            checkSprites[i].SetActive((RecentFirstWeaponType + i) == RecentOperatingWeaponType);
        }

        if (isRetinue)
        {
            theRetinueListPanel.ApplyInfoImple(null, RecentOperatingWeaponType, false);
        }
        else
        {
            // Passes null as the player and reuses the equipment panel's cached set type and mode
            // flags, so a tab change keeps the enchant or alchemy filtering.
            theEquipmentListPanel.ApplyInfo(null, RecentOperatingWeaponType, theEquipmentListPanel.recentEquipmentSetType, theEquipmentListPanel.forEnchantPanelCache, theEquipmentListPanel.forAlchemyPanelCache);
        }
    }
}
