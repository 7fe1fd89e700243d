using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// A row of reward slots with the claimed marks over them. Slots beyond the reward count are
/// hidden.
/// </summary>
public class MailDetailRewardPropRoot : MonoBehaviour
{
    public GeneralItem[] rewardItems;

    public GameObject[] claimedMarks;

    public void ApplyInfo(List<C_ActivityItem> inputItemList)
    {
        for (int i = 0; i < rewardItems.Length; i++)
        {
            if (i < inputItemList.Count)
            {
                rewardItems[i].ApplyInfo(inputItemList[i].GetCItemVersion());
            }
            else
            {
                rewardItems[i].Hide();
            }
        }
    }

    /// <summary>
    /// Shows or hides the claimed mark of every slot that holds a reward.
    /// </summary>
    public void SetClaimedMarkVisibility(bool isVisible)
    {
        for (int i = 0; i < claimedMarks.Length; i++)
        {
            claimedMarks[i].SetActive(isVisible && rewardItems[i].gameObject.activeSelf);
        }
    }
}
