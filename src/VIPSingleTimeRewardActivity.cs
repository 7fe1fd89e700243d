/*
 * One-time VIP gift panel: sets the title and description and passes the gift list to its prop
 * root. On a server confirm it shows the granted items in a self-closing popup before telling the
 * rows.
 */
using UnityEngine;
using System.Collections.Generic;
public class VIPSingleTimeRewardActivity : MonoBehaviour
{
    public UILabel titleLabel;

    public UILabel descriptionLabel;

    public VIPSingleTimeRewardPropRoot theRewardPropRoot;

    public void ApplyInfo(C_OnceGift inputInfo, string inputTitle, string inputDescription)
    {
        titleLabel.text = inputTitle;
        descriptionLabel.text = inputDescription;
        theRewardPropRoot.ApplyInfo(inputInfo);
    }

    public void OnServerConfirmed(C_OnceGiftResponse response)
    {
        List<C_Item> tempItemList = new List<C_Item>();

        for (int i = 0; i < response.itemList.Count; i++)
        {
            tempItemList.Add(response.itemList[i].GetCItemVersion());
        }
        UIMain.Instance.PopUpSelfDisappearPopUpPanel(tempItemList);
        theRewardPropRoot.OnServerConfirmed(response);
    }

    /// <summary>
    /// Clears the waiting flag on every row through the root.
    /// </summary>
    public void OnServerFailedConfirm()
    {
        theRewardPropRoot.OnServerFailedConfirm();
    }
}
