using System;
using UnityEngine;

/// <summary>
/// The popup that buys stamina for diamonds. PopUpManager sets its depth among the popups.
/// </summary>
public class QuickBuyStaminaPopUpPanel : UIBasePopUpPanel
{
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
        PlayPopUpAnimation();
        UIMain.Instance.thePopUpManager.RegisterPopUpPanel(PopUpManager.PopUpType.BuyStaminaPopUp);
    }
}
