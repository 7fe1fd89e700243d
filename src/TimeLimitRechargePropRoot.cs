/*
 * Builds the recharge list: sorts items with unclaimed first, creates one
 * TimeLimitRechargeItemProp per item and adds the activity time line to the description. Confirm
 * and failure results are passed to every row, and each row filters them by its own waiting flag.
 */
using UnityEngine;
using System.Collections.Generic;

public class TimeLimitRechargePropRoot : UICustomPropRoot
{
    public UIScrollView theScrollView;

    public UILabel theDescriptionLabel;

    public void ApplyInfo(List<C_TLRechargeItem> inputItemList, int inputMainID, string inputDescription)
    {
        theScrollView.ResetPosition();
        // List.Sort reorders the caller's list in place; items with the same claimed state are
        // ordered by ascending id, so ids 4 (claimed), 2 and 1 become 1, 2, 4.
        inputItemList.Sort(CompareTLActivityRecharge);

        // customPropList is indexed up to Count - 1 below, so CreateProp must leave at least that
        // many rows.
        CreateProp(inputItemList.Count);
        for (int i = 0; i < inputItemList.Count; i++)
        {
            customPropList[i].GetComponent<TimeLimitRechargeItemProp>().ApplyInfo(inputItemList[i], inputMainID);
        }

        // With an empty list, the description label keeps its previous text.
        if (inputItemList.Count > 0)
        {
            string startTime = inputItemList[0].startTime;
            string endTime = inputItemList[0].endTime;
            if (startTime != string.Empty && endTime != string.Empty)
            {
                theDescriptionLabel.text = inputDescription + "\n" + string.Format(LSCManager.GetLS(LSInfo.活动时间_0____1_), startTime, endTime);
            }
            else
            {
                theDescriptionLabel.text = inputDescription + "\n" + LSCManager.GetLS(LSInfo.活动时间_永久);
            }
        }
    }

    public void OnServerConfirmed()
    {
        for (int i = 0; i < customPropList.Count; i++)
        {
            customPropList[i].GetComponent<TimeLimitRechargeItemProp>().OnServerConfirmed();
        }
    }

    private static int CompareTLActivityRecharge(C_TLRechargeItem a, C_TLRechargeItem b)
    {
        if (!a.rewardGotten && b.rewardGotten)
            return -1;
        if (a.rewardGotten && !b.rewardGotten)
            return 1;
        return a.id.CompareTo(b.id);
    }

    /// <summary>
    /// Clears the waiting state on every row so a later confirm is not taken as this row's claim.
    /// </summary>
    public void OnServerFailedConfirm()
    {
        for (int i = 0; i < customPropList.Count; i++)
        {
            customPropList[i].GetComponent<TimeLimitRechargeItemProp>().OnServerFailedConfirmed();
        }
    }
}
