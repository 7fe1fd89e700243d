/*
 * Thin panel that hands the recharge item list to its prop root and sets the title. Confirm and
 * failure notices are passed straight down to the root, which forwards them to every row.
 */
using UnityEngine;
using System.Collections.Generic;

public class TimeLimitRechargeActivityPanel : MonoBehaviour
{
    public TimeLimitRechargePropRoot thePropRoot;

    public UILabel titleLabel;

    public void ApplyInfo(List<C_TLRechargeItem> inputRechargeItemList, int inputMainID, string inputTitle, string inputDescription)
    {
        thePropRoot.ApplyInfo(inputRechargeItemList, inputMainID, inputDescription);
        titleLabel.text = inputTitle;
    }

    public void OnServerConfirm()
    {
        thePropRoot.OnServerConfirmed();
    }

    public void OnServerFailedConfirm()
    {
        thePropRoot.OnServerFailedConfirm();
    }
}
