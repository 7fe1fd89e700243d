/*
 * Weekly VIP gift panel: sets the title and description and hands the weekly item list to
 * VIPWeeklyRewardPorpRoot. On a confirm it shows the granted rewards in a popup before passing the
 * response to the root.
 */
using UnityEngine;
using System.Collections.Generic;

public class VIPWeeklyRewardActivity : MonoBehaviour
{
    public UILabel titleLabel;

    public UILabel descriptionLabel;

    public VIPWeeklyRewardPorpRoot thePropRoot;

    public void ApplyInfo(C_WeeklyGift response, string inputTitle, string inputDescription)
    {
        titleLabel.text = inputTitle;
        descriptionLabel.text = inputDescription;
        thePropRoot.ApplyInfo(response.itemList);
    }

    public void OnServerConfirmed(C_WeeklyGiftResponse response)
    {
        // The popup is built from the response's rewardItemList, not its itemList.
        List<C_Item> tempItemList = new List<C_Item>();

        for (int i = 0; i < response.rewardItemList.Count; i++)
        {
            tempItemList.Add(response.rewardItemList[i].GetCItemVersion());
        }
        UIMain.Instance.PopUpSelfDisappearPopUpPanel(tempItemList);
        thePropRoot.OnServerConfirmed(response);
    }
}
