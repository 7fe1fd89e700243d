/*
 * Shows every one-time VIP gift ordered by level and broadcasts server confirm and failure results
 * to the rows.
 */
using UnityEngine;
using System.Collections.Generic;

public class VIPSingleTimeRewardPropRoot : UICustomPropRoot
{
    public void ApplyInfo(C_OnceGift inputInfo)
    {
        CreateProp(inputInfo.itemList.Count);
        // temp is the same list object as inputInfo.itemList, so the sort reorders the caller's
        // data, and the loop count reads that same list.
        List<C_OnceGiftItem> temp = inputInfo.itemList;
        temp.Sort(SortByLevel);
        for (int i=0;i<inputInfo.itemList.Count;i++)
        {
           customPropList[i].GetComponent<VIPSingleTimeRewardProp>().ApplyInfo(temp[i]);
        }
    }

    /// <summary>
    /// Ascending level, so levels 5, 1 and 3 are shown as 1, 3, 5.
    /// </summary>
    public static int SortByLevel(C_OnceGiftItem a,C_OnceGiftItem b)
    {
        return a.level.CompareTo(b.level);
    }

    public void OnServerConfirmed(C_OnceGiftResponse response)
    {
        for (int i = 0; i < customPropList.Count; i++)
        {
            customPropList[i].GetComponent<VIPSingleTimeRewardProp>().OnServerConfirmed(response);
        }
    }

    /// <summary>
    /// Clears the waiting state on every row so a later confirm is not taken as this row's claim.
    /// </summary>
    public void OnServerFailedConfirm()
    {
        for (int i = 0; i < customPropList.Count; i++)
        {
            customPropList[i].GetComponent<VIPSingleTimeRewardProp>().OnServerFailedConfirmed();
        }
    }
}
