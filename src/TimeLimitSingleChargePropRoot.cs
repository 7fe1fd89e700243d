/*
 * Builds the single-charge list with the rows holding the most available claims first, then adds
 * the activity time line, taken from the first sorted item, to the description. Confirm and
 * failure results reach every row, and each row acts only if it is waiting.
 */
using UnityEngine;
using System.Collections.Generic;

public class TimeLimitSingleChargePropRoot : UICustomPropRoot
{
    public UIScrollView theScrollView;

    public UILabel theDescriptionLabel;

    public void ApplyInfo(List<C_ActivitySingleChargeItem> inputConsumeItemList, int inputMainID, string inputDescription)
    {
        theScrollView.ResetPosition();
		// Sorts the caller's list in place by currentNum descending, with ties by ascending id;
		// (id 5, 2), (id 1, 0) and (id 3, 2) become 3, 5, 1.
		inputConsumeItemList.Sort(CompareTLActivityConsume);
		
        CreateProp(inputConsumeItemList.Count);
        for (int i = 0; i < inputConsumeItemList.Count; i++)
        {
            customPropList[i].GetComponent<TimeLimitSingleChargeItemProp>().ApplyInfo(inputConsumeItemList[i], inputMainID);
        }

        // An empty list leaves the description label unchanged; when either time is empty, the
        // other localized line is used.
        if (inputConsumeItemList.Count > 0)
        {
            string startTime = inputConsumeItemList[0].startTime;
            string endTime = inputConsumeItemList[0].endTime;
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
            customPropList[i].GetComponent<TimeLimitSingleChargeItemProp>().OnServerConfirmed();
        }
    }

	private static int CompareTLActivityConsume(C_ActivitySingleChargeItem a, C_ActivitySingleChargeItem b)
    {
        if (a.currentNum > b.currentNum)
            return -1;
        else if (a.currentNum == b.currentNum)
            return a.id.CompareTo(b.id);
        else
            return 1;
    }

    /// <summary>
    /// Clears the waiting state on every row so a later confirm is not taken as this row's claim.
    /// </summary>
    public void OnServerFailedConfirm()
    {
        for (int i = 0; i < customPropList.Count; i++)
        {
            customPropList[i].GetComponent<TimeLimitSingleChargeItemProp>().OnServerFailedConfirmed();
        }
    }
}
