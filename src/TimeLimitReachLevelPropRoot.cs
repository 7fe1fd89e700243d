/*
 * Fills a scroll list with one TimeLimitReachLevelItemProp row per C_TLActivityUpgradeItem and
 * writes the description with an activity time line under it. Rows are sorted so unclaimed ones
 * come first. Server confirm and failure results are broadcast to every row, and each row uses its
 * own waiting flag to decide whether the result is its own.
 */
using UnityEngine;
using System.Collections.Generic;

public class TimeLimitReachLevelPropRoot : UICustomPropRoot
{
    public UIScrollView theScrollView;

    public UILabel theDescriptionLabel;

    public void ApplyInfo(List<C_TLActivityUpgradeItem> inputItemList, int inputMainID, string inputDescription)
    {
        theScrollView.ResetPosition();

        // Sorts the caller's list in place, unclaimed before claimed and then by ascending id; for
        // example, ids 1 (claimed), 2 and 3 come out as 2, 3, 1.
        inputItemList.Sort(CompareTLActivityReachLevel);

        // This text is what shows when the list is empty; any non-empty list overwrites it below.
        theDescriptionLabel.text = LSCManager.GetLS(LSInfo.活动期间内_等级_转生次数达标_可领取大量奖励);

        CreateProp(inputItemList.Count);
        for (int i = 0; i < inputItemList.Count; i++)
        {
            customPropList[i].GetComponent<TimeLimitReachLevelItemProp>().ApplyInfo(inputItemList[i], inputMainID);
        }

        if (inputItemList.Count > 0)
        {
            // The times come from whichever item sorts first; when either time is empty, the other
            // localized line replaces the date range.
            string startTime = inputItemList[0].startTime;
            string endTime = inputItemList[0].endTime;
            if(startTime != string.Empty && endTime != string.Empty)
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
        for(int i = 0; i < customPropList.Count; i++)
        {
            customPropList[i].GetComponent<TimeLimitReachLevelItemProp>().OnServerConfirmed();
        }
    }

    private static int CompareTLActivityReachLevel(C_TLActivityUpgradeItem a, C_TLActivityUpgradeItem b)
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
            customPropList[i].GetComponent<TimeLimitReachLevelItemProp>().OnServerFailedConfirmed();
        }
    }
}
