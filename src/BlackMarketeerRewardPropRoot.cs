/*
 * Spreads the server's pot list over the slot components by position: element i goes to list entry
 * i with slot index i. The one-argument ApplyInfo simply redraws. The two-argument one routes each
 * entry to capture or hit handling, where only the requesting slot pops a reward.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 砸罐子刷新可用道具
/// </summary>
public class BlackMarketeerRewardPropRoot : MonoBehaviour
{
    public GameObject blackMarketeerItemRoot;
    public BlackMarketeerRewardItemProp blackMarketeerItemTemplate;

    public List<BlackMarketeerRewardItemProp> blackMarketeerRewardItemPropList = new List<BlackMarketeerRewardItemProp>();
    /// <summary>
    /// 刷新奖励可选但未砸
    /// </summary>
    /// <param name="result">Result.</param>
    public void ApplyInfo(C_BlackMarketInfo result)
    {
        // The slot list needs at least as many entries as hitItemList; extra slots are left
        // untouched.
        for (int i = 0; i < result.hitItemList.Count; i++)
        {
            BlackMarketeerRewardItemProp temp = blackMarketeerRewardItemPropList[i];
            temp.ApplyInfo(result.hitItemList[i], i);
            temp.slotIndexCache = i;
        }
    }

    //回调以及刷新临时刷新界面
    public void ApplyInfo(C_BlackMarketInfo result,bool isHitPot)
    {
        for (int i = 0; i < result.hitItemList.Count; i++)
        {
            BlackMarketeerRewardItemProp temp = blackMarketeerRewardItemPropList[i];
            // isHitPot false marks a capture reply, so every slot takes the capture path.
            if (!isHitPot)
            {
                temp.CapturePotReward(result.hitItemList[i], i);
            }
            else
            {
                temp.ApplyInfo(result.hitItemList[i], i, isHitPot);
            }
        }
    }

    private Vector3 GetSinglePotLocalPositionFromResolution(int inputNo)
    {
        // Returns Vector3.zero for any inputNo.
        return Vector3.zero;
    }

}
