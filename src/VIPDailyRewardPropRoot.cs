/*
 * Shows only the daily gifts for the player's current VIP level and the next one, ordered by
 * level, and broadcasts server results to those rows.
 */
using UnityEngine;
using System.Collections.Generic;

public class VIPDailyRewardPropRoot : UICustomPropRoot
{
    public void ApplyInfo(C_DailyGift inputInfo)
    {
        List<C_DailyGiftItem> temp = new List<C_DailyGiftItem>();
        for (int i = 0 ; i < inputInfo.itemList.Count; i++)
        {
            // At VIP 2, only level 2 and level 3 gifts are kept; every other level is dropped, and
            // if several entries share a kept level they all appear.
            if (inputInfo.itemList[i].level == GameData.Instance.playerInfo.vipLevel
                || inputInfo.itemList[i].level == GameData.Instance.playerInfo.vipLevel + 1)
                temp.Add(inputInfo.itemList[i]);
        }

        // temp is a new list, so sorting it leaves inputInfo.itemList in its original order.
        CreateProp(temp.Count);
        temp.Sort(SortByLevel);

        for (int i = 0; i < temp.Count; i++)
        {
            customPropList[i].GetComponent<VIPDailyRewardProp>().ApplyInfo(temp[i]);
        }
    }

    public static int SortByLevel(C_DailyGiftItem a, C_DailyGiftItem b)
    {
        return a.level.CompareTo(b.level);
    }

    public void OnServerConfirmed(C_DailyGiftResponse response)
    {
       for(int i=0;i<customPropList.Count;i++)
       {
            customPropList[i].GetComponent<VIPDailyRewardProp>().OnServerConfirmed(response);
       }
    }

    /// <summary>
    /// Clears the waiting state on every row so a later confirm is not taken as this row's claim.
    /// </summary>
    public void OnServerFailedConfirm()
    {
        for (int i = 0; i < customPropList.Count; i++)
        {
            customPropList[i].GetComponent<VIPDailyRewardProp>().OnServerFailedConfirmed();
        }
    }
}
