/*
 * Relic bag panel opened for one equipment slot. It stores the slot ID, which RelicPackageProp
 * passes to the detail popup outside the relic palace, and forwards filter refreshes and
 * single-relic refreshes to the package root.
 */
using UnityEngine;


public class RelicPackagePanel : MonoBehaviour
{
    public int slotID;
    public RPPanelRelicPackageRoot theRelicPackageRoot;



    public void ApplyInfo(int inputSlotID)
    {
        slotID = inputSlotID;
        theRelicPackageRoot.ApplyInfo(inputSlotID);
    }


    public void ApplyRecentFilter()
    {
        theRelicPackageRoot.ApplyRecentFilter();
    }

    public void SimplyRefreshTargetInstID(int targetRelicInstID)
    {
        theRelicPackageRoot.SimplyRefreshTargetInstID(targetRelicInstID);
    }


    public void OnReturnBtnClicked()
    {
        UIMain.Instance.ReturnToLastUIState();
    }
}
