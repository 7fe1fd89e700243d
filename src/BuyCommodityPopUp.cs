/*
 * Runs the purchase dialog. PopUp stores the item, titles the dialog with the item's configured
 * name, shows the item and resets the quantity input. Buying closes the dialog, shows the wait
 * panel and sends the item id with the chosen quantity through UIMain.
 */
using System;
using UnityEngine;

/// <summary>
/// 产品购买面板
/// </summary>
public class BuyCommodityPopUp : MonoBehaviour
{
    public UILabel titleLabel;
    public GeneralItem theGeneralItem;
    public NumInputRoot_BuyItem numInputRoot;


    /// <summary>
    /// 购买产品的ID以及数量
    /// </summary>
    C_Item targetItemCache;


    /// <summary>
    /// 用于打开购买界面
    /// </summary>
    /// <param name="targetItem">Target item.</param>
	public void PopUp(C_Item targetItem)
    {       
        gameObject.SetActive(true);
        // Kept for OnBuyBtnClicked, which sends only its ItemID with the chosen quantity.
        targetItemCache = targetItem;
        ItemConfigManager.ItemConfig theItemConfigInfo = ItemConfigManager.GetItemConfig(targetItem.ItemID);
        titleLabel.text = LSCManager.GetLS(LSInfo.购买) + " " + theItemConfigInfo.name;
        theGeneralItem.ApplyInfo(targetItem);
        numInputRoot.Init(500 , 100);
    }

    /// <summary>
    /// 购买按钮点击
    /// </summary>
    public void OnBuyBtnClicked()
    {
        Close();
        GameMain.instance.EnterWaitServerPanel();
        // FinalNum is read after Close, so the quantity input keeps its value even once the dialog
        // is hidden.
        UIMain.Instance.BuyCommodity(targetItemCache.ItemID, numInputRoot.FinalNum);
    }
		
    /// <summary>
    /// ForPopUp "Close" Object
    /// </summary>
    public void   Close()
    {
        gameObject.SetActive(false);
        // Resumes only when a BattleManager exists, so the dialog also works outside battle.
        if (BattleManager.Instance != null)
            BattleManager.Instance.Resume(8);
    }
}
