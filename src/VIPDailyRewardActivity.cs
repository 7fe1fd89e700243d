/*
 * Daily VIP gift panel: sets the title and description and hands the gift data to its prop root.
 */
using UnityEngine;
using System.Collections.Generic;

public class VIPDailyRewardActivity : MonoBehaviour
{
    public UILabel titleLabel;

    public UILabel descriptionLabel;

    public VIPDailyRewardPropRoot thePropRoot;

    public void ApplyInfo(C_DailyGift inputInfo, string inputTitle, string inputDescription)
    {
        titleLabel.text = inputTitle;
        descriptionLabel.text = inputDescription;
        thePropRoot.ApplyInfo(inputInfo);
    }

    public void OnServerConfirmed(C_DailyGiftResponse response)
    {
        // Converts the response items to C_Item for the self-closing reward popup, before the rows
        // are updated.
        List<C_Item> tempItemList = new List<C_Item>();

        for (int i = 0; i < response.itemList.Count; i++)
        {
            tempItemList.Add(response.itemList[i].GetCItemVersion());
        }
        UIMain.Instance.PopUpSelfDisappearPopUpPanel(tempItemList);
        thePropRoot.OnServerConfirmed(response);
    }

    public void OnServerFailedConfirm()
    {
        thePropRoot.OnServerFailedConfirm();
    }
}
