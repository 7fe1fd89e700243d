/*
 * Tracks which pop-ups are open, in opening order, and gives their NGUI panels depths so later
 * ones draw above earlier ones. RegisterPopUpPanel moves a type to the end of the list and
 * renumbers every listed pop-up upward from depth 91. DeregisterPopUpPanel only drops the type
 * from the list and leaves panel depths as they are. Because of the removal before each add, a
 * type appears in the list at most once.
 */
using UnityEngine;
using System.Collections.Generic;

public class PopUpManager : MonoBehaviour
{
    public enum PopUpType
    {
        TipsDetailInfo,
        TipsHowToGet,
        SmallLevelDetail,
        BigLevelDetail,
        GetItemPanel,
        VIPHoneyTrap,
        EquipmentInfoPopUp,
        RetinueInfoPopUp,
        PlayerInfoPopUp,
        BuyCommodityPopUp,
        BuyStaminaPopUp,   
		RelicDetailPopUp

    }

    /// <summary>
    /// Only store types. Latter one on top.
    /// </summary>
    private List<PopUpType> existingPopUpPanelList = new List<PopUpType>();

    #region popup panels
    public UIPanel UIPanelOnTipsDetailInfo;
    public UIPanel UIPanelOnTipsHowToGetPanel;
    public UIPanel UIPanelOnTipsHowToGetPanel2;
    
    public UIPanel UIPanelOnSmallLevelDetail;
    public UIPanel UIPanelOnBigLevelDetail;

    public UIPanel equipmentInfoPopUp;
    public UIPanel equipmentInfoPopUp2;

    public UIPanel retinueInfoPopUp;
    public UIPanel retinueInfoPopUp2;

    public UIPanel UIPanelOnGetItemPanel;
    public UIPanel UIPanelOnGetItemPanel2;
    public UIPanel UIPanelOnGetItemPanel2_DraggablePart;
    #endregion
    
    public void SetAllPopUpLayer()
    {
    }

    public void RegisterPopUpPanel(PopUpType inputPopUptype)
    {
        // Removing first means registering an already open pop-up brings it to the top instead of
        // adding a duplicate.
        DeregisterPopUpPanel(inputPopUptype);

        existingPopUpPanelList.Add(inputPopUptype);
        // Depths restart at 91 on every call, so each panel's depth depends only on its list
        // position and how many depths the earlier entries take.
        int baseDepth = 91;

        // Each type takes one or more consecutive depths. A list of SmallLevelDetail then
        // EquipmentInfoPopUp gives 91, then 92 and 93.
        for (int i = 0; i < existingPopUpPanelList.Count; i++)
        {
            if (existingPopUpPanelList[i] == PopUpType.TipsDetailInfo)
            {
                // Both tips types set the shared tips panel, so whichever comes later in the list
                // decides its final depth.
                UIMain.Instance.theTipsPanel.GetComponent<UIPanel>().depth = baseDepth;
                baseDepth++;
                UIPanelOnTipsDetailInfo.depth = baseDepth;
                baseDepth++;
            }
            else if (existingPopUpPanelList[i] == PopUpType.TipsHowToGet)
            {
                UIMain.Instance.theTipsPanel.GetComponent<UIPanel>().depth = baseDepth;
                baseDepth++;
                UIPanelOnTipsHowToGetPanel.depth = baseDepth;
                baseDepth++;
                UIPanelOnTipsHowToGetPanel2.depth = baseDepth;
                baseDepth++;
            }
            else if (existingPopUpPanelList[i] == PopUpType.SmallLevelDetail)
            {
                UIPanelOnSmallLevelDetail.depth = baseDepth;
                baseDepth++;
            }
            else if (existingPopUpPanelList[i] == PopUpType.BigLevelDetail)
            {
                UIPanelOnBigLevelDetail.depth = baseDepth;
                baseDepth++;
            }
            else if (existingPopUpPanelList[i] == PopUpType.GetItemPanel)
            {
                UIPanelOnGetItemPanel.depth = baseDepth;
                // Both get-item panels share one depth, and only the draggable part sits one above
                // them.
                UIPanelOnGetItemPanel2.depth = baseDepth;
                baseDepth++;
                UIPanelOnGetItemPanel2_DraggablePart.depth = baseDepth;
                baseDepth++;
            }
            else if (existingPopUpPanelList[i] == PopUpType.VIPHoneyTrap)
            {
                if (UIMain.Instance.theVIPHoneyTrapPanel != null)
                {
                    // This panel goes 8 above the current counter, but the counter itself advances
                    // by only one. When the panel is null, only the counter advances.
                    UIMain.Instance.theVIPHoneyTrapPanel.GetComponent<UIPanel>().depth = baseDepth + 8;
                }
                baseDepth++;
            }
            else if (existingPopUpPanelList[i] == PopUpType.EquipmentInfoPopUp)
            {
                equipmentInfoPopUp.depth = baseDepth;
                baseDepth++;
                equipmentInfoPopUp2.depth = baseDepth;
                baseDepth++;
            }
            else if (existingPopUpPanelList[i] == PopUpType.RetinueInfoPopUp)
            {
                retinueInfoPopUp.depth = baseDepth;
                baseDepth++;
                retinueInfoPopUp2.depth = baseDepth;
                baseDepth++;
            }
            else if (existingPopUpPanelList[i] == PopUpType.PlayerInfoPopUp)
            {
                UIMain.Instance.thePlayerInfoPopUp.GetComponent<UIPanel>().depth = baseDepth;
                baseDepth++;
            }
            else if (existingPopUpPanelList[i] == PopUpType.BuyCommodityPopUp)
            {
                UIMain.Instance.theBuyCommodityPopUp.GetComponent<UIPanel>().depth = baseDepth;
                baseDepth++;
            }
            else if (existingPopUpPanelList[i] == PopUpType.BuyStaminaPopUp)
            {
                UIMain.Instance.theQuickBuyStaminaPopUpPanel.GetComponent<UIPanel>().depth = baseDepth;
                baseDepth++;
            }
			else if (existingPopUpPanelList[i] == PopUpType.RelicDetailPopUp)
			{
				UIMain.Instance.theRelicDetailPopUp.GetComponent<UIPanel>().depth = baseDepth;
				baseDepth++;
			}
        }
    }

    public void DeregisterPopUpPanel(PopUpType inputPopUptype)
    {
        // Rebuilds the list from a filtered copy, dropping every entry of that type. A type that
        // is not listed leaves the list unchanged.
        List<PopUpType> newSavedList = new List<PopUpType>();

        for (int i = 0; i < existingPopUpPanelList.Count; i++)
        {
            if (existingPopUpPanelList[i] != inputPopUptype)
            {
                newSavedList.Add(existingPopUpPanelList[i]);
            }
        }

        existingPopUpPanelList.Clear();
        existingPopUpPanelList.AddRange(newSavedList);
    }
}
