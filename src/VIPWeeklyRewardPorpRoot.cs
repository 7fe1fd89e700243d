using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// The VIP weekly packs, one row each, sorted by level. A pack is bought at its VIP level or above.
/// </summary>
public class VIPWeeklyRewardPorpRoot : UICustomPropRoot
{
    public void ApplyInfo(List<C_WeeklyGiftItem> inputItemList)
    {
        List<C_WeeklyGiftItem> temp = new List<C_WeeklyGiftItem>(inputItemList);
        temp.Sort(SortByLevel);

        CreateProp(temp.Count);
        for (int i = 0; i < temp.Count; i++)
        {
            customPropList[i].GetComponent<VIPWeeklyRewardProp>().ApplyInfo(temp[i]);
        }
    }

    public static int SortByLevel(C_WeeklyGiftItem a, C_WeeklyGiftItem b)
    {
        return a.level.CompareTo(b.level);
    }

    public void OnServerConfirmed(C_WeeklyGiftResponse response)
    {
        for (int i = 0; i < customPropList.Count; i++)
        {
            customPropList[i].GetComponent<VIPWeeklyRewardProp>().OnServerConfirmed(response);
        }
    }
}
