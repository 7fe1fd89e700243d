using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The peak arena screen's rows: the progress rewards (PeakRewardItem), the exchange shop
/// (PeakShopItem) and the rank list (PeakRankItem). ApplyInfo fills them from the arena info the
/// server sent on entering (GameData.enterPeakArenaResponse); the server's replies come back
/// through the refresh methods below.
/// </summary>
public class PeakArenaPanel : MonoBehaviour
{
    public PeakRewardItem[] rewardItems;
    public PeakShopItem[] shopItems;
    public PeakRankItem[] rankItems;

    // The reward row whose claim waits for the server's answer; PeakRewardItem sets it.
    public PeakRewardItem operatingRewardItem;

    public void ApplyInfo()
    {
        C_PAPlayerInfo paPlayerInfo = GameData.Instance.enterPeakArenaResponse.peakArenaInfo.paPlayerInfo;

        for (int i = 0; i < rewardItems.Length; i++)
        {
            if (i < paPlayerInfo.paRewards.Count)
            {
                rewardItems[i].gameObject.SetActive(true);
                rewardItems[i].Init(paPlayerInfo.paRewards[i], this);
            }
            else
            {
                rewardItems[i].gameObject.SetActive(false);
            }
        }

        for (int i = 0; i < shopItems.Length; i++)
        {
            if (i < paPlayerInfo.shopInfos.Count)
            {
                shopItems[i].gameObject.SetActive(true);
                shopItems[i].ApplyInfo(paPlayerInfo.shopInfos[i], paPlayerInfo.grade);
            }
            else
            {
                shopItems[i].gameObject.SetActive(false);
            }
        }
    }

    /// <summary>
    /// The answer to a reward claim: on success the row that asked shows the reward as claimed
    /// and the rewards pop up; either way the row no longer waits.
    /// </summary>
    public void RefreshAfterServerConfirmClaimReward(C_PeakArenaRewardResponse response)
    {
        if (operatingRewardItem == null)
        {
            return;
        }
        if (response.result == 0)
        {
            operatingRewardItem.ReceiveReward();
            UIMain.Instance.PopUpSelfDisappearPopUpPanel(operatingRewardItem.theReward.rewards);
        }
        operatingRewardItem = null;
    }

    /// <summary>
    /// The answer to an exchange: on success every shop row redraws (the one that asked counts
    /// the exchange); on failure the rows stop waiting.
    /// </summary>
    public void OnExchangeServerConfirmed(int result)
    {
        foreach (PeakShopItem shopItem in shopItems)
        {
            if (!shopItem.gameObject.activeSelf)
            {
                continue;
            }
            if (result == 0)
            {
                shopItem.OnServerConfirmed();
            }
            else
            {
                shopItem.OnServerFailedConfirmed();
            }
        }
    }

    /// <summary>
    /// Fills the rank rows from a rank list; the player's own row is marked.
    /// </summary>
    public void ApplyRankList(C_RankListResponse rankList)
    {
        List<C_RankListResponseDetail> details = rankList.rankListDetailList;
        for (int i = 0; i < rankItems.Length; i++)
        {
            if (i < details.Count)
            {
                rankItems[i].gameObject.SetActive(true);
                rankItems[i].Init(details[i], details[i].playerID == GameData.Instance.playerInfo.ID);
            }
            else
            {
                rankItems[i].gameObject.SetActive(false);
            }
        }
    }
}
