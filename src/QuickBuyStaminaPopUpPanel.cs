using System;
using UnityEngine;

/// <summary>
/// The popup that buys stamina for diamonds. PopUpManager sets its depth among the popups.
/// Stamina is bought as buy-times of type 1, counted in the boss battle's challenge info, as many
/// times a day as the VIP level allows; each purchase costs the consume table's price for that
/// day's purchase number.
/// </summary>
public class QuickBuyStaminaPopUpPanel : UIBasePopUpPanel
{
    // The price of the next purchase.
    public UILabel costLabel;

    /// <summary>
    /// Opens the popup. onBought runs once the purchase has gone through (the buy-times reply), so
    /// what stamina held up can carry on; null keeps what the caller registered itself.
    /// </summary>
    public void PopUp(Action onBought)
    {
        if (onBought != null)
        {
            UIMain.Instance.RegisterBuyTimesServerResponse(onBought);
        }
        gameObject.SetActive(true);
        costLabel.text = NextCost().ToString();
        PlayPopUpAnimation();
        UIMain.Instance.thePopUpManager.RegisterPopUpPanel(PopUpManager.PopUpType.BuyStaminaPopUp);
    }

    int NextCost()
    {
        return RechargeConfigManager.GetConsumeConfig(GameData.Instance.playerInfo.bossBattleChallengeInfo.buyTimes + 1).buyStaminaConsume;
    }

    /// <summary>
    /// Buys once: past the VIP level's purchases of the day the VIP popup (or "come back
    /// tomorrow") shows instead, and without the diamonds the diamond popup.
    /// </summary>
    public void OnBuyBtnClicked()
    {
        RechargeConfigManager.VipConfig vipConfig = RechargeConfigManager.GetVipConfig(GameData.Instance.playerInfo.vipLevel);
        if (GameData.Instance.playerInfo.bossBattleChallengeInfo.buyTimes >= vipConfig.buyStaminaTimes)
        {
            int higherVipLevel = RechargeConfigManager.GetHigherBuyStaminaTimesVIPConfigLevel(vipConfig.buyStaminaTimes);
            if (higherVipLevel > 0)
            {
                UIMain.Instance.theVIPHoneyTrapPanel.PopUpVIPNotEnoughToUseFunction(higherVipLevel);
            }
            else
            {
                UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.今日购买体力次数已满), LSCManager.GetLS(LSInfo.明天再来));
            }
            return;
        }
        int cost = NextCost();
        if (GameData.Instance.playerInfo.Diamond < cost)
        {
            UIMain.Instance.theVIPHoneyTrapPanel.PopUpDiamondNotEnough(cost - GameData.Instance.playerInfo.Diamond);
            return;
        }
        PlayCloseAnimation();
        GameMain.instance.EnterWaitServerPanel();
        NetSender.instance.SendBuyTimes(1);
    }

    public void OnCloseBtnClicked()
    {
        PlayCloseAnimation();
    }

    public override void OnCloseAnimationFinished()
    {
        base.OnCloseAnimationFinished();
        gameObject.SetActive(false);
        UIMain.Instance.thePopUpManager.DeregisterPopUpPanel(PopUpManager.PopUpType.BuyStaminaPopUp);
    }
}
