/*
 * Builds the SecKill list with unbought offers first. The description's time line uses the start
 * and end times passed in rather than times read from an item. Confirms, stock changes and
 * failures are broadcast to every row, and each row uses its own flag or ids to decide whether to
 * act.
 */
using UnityEngine;
using System.Collections.Generic;

public class TimeLimitSecKillPropRoot : UICustomPropRoot
{
    public UIScrollView theScrollView;

    public UILabel theDescriptionLabel;

    public void ApplyInfo(List<C_TLSecKillItem> inputSecKillItemList, int inputMainID, string inputDescription, string inputStartTime, string inputEndTime)
    {
        theScrollView.ResetPosition();
        // Sorts the caller's list in place, unbought first and then by ascending id; ids 3
        // (bought), 5 and 1 become 1, 5, 3.
        inputSecKillItemList.Sort(CompareTLActivitySecKill);

        CreateProp(inputSecKillItemList.Count);
        for (int i = 0; i < inputSecKillItemList.Count; i++)
        {
            customPropList[i].GetComponent<TimeLimitSecKillItemProp>().ApplyInfo(inputSecKillItemList[i], inputMainID);
        }

        string startTime = inputStartTime;
        string endTime = inputEndTime;
        // This runs even with no offers, so the time line is always written; if either time is
        // empty, the other localized line is used.
        if (startTime != string.Empty && endTime != string.Empty)
        {
            theDescriptionLabel.text = inputDescription + "\n" + string.Format(LSCManager.GetLS(LSInfo.活动时间_0____1_), startTime, endTime);
        }
        else
        {
            theDescriptionLabel.text = inputDescription + "\n" + LSCManager.GetLS(LSInfo.活动时间_永久);
        }
    }

    public void OnServerConfirmed()
    {
        for (int i = 0; i < customPropList.Count; i++)
        {
            customPropList[i].GetComponent<TimeLimitSecKillItemProp>().OnServerConfirmed();
        }
    }

    public void ApplyNumChange(C_SecKillNumChange numChange)
    {
        for (int i = 0; i < customPropList.Count; i++)
        {
            customPropList[i].GetComponent<TimeLimitSecKillItemProp>().ApplyNumChange(numChange);
        }
    }

    public void OnServerFailedConfirm()
    {
        for (int i = 0; i < customPropList.Count; i++)
        {
            customPropList[i].GetComponent<TimeLimitSecKillItemProp>().OnServerFailedConfirmed();
        }
    }

    private static int CompareTLActivitySecKill(C_TLSecKillItem a, C_TLSecKillItem b)
    {
        if (!a.bought && b.bought)
            return -1;
        if (a.bought && !b.bought)
            return 1;
        return a.id.CompareTo(b.id);
    }
}
