/*
 * Fills the ladder reward view for the player's rank and builds one row per reward config entry.
 * The config is read by keys 0 to Count-1. Entry 0 is rank 1, the middle entries are rank bounds
 * in rising order, and the last entry is a catch-all whose reward applies past the second-to-last
 * bound. Rows are cloned from a template under a UIGrid and destroyed on the next call.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class LadderRewardDetail : MonoBehaviour
{
	public GameObject rankingRewardRoot;

	public GameObject rankingRewardTemplate;

	public UILabel myRankingLabel;

	public UILabel myRankingRangeLabel;

	public UILabel rewardLadderCoinLabel;

	public UILabel rewardRaiseStoneLabel;

	private List<GameObject> rankingRewardList = new List<GameObject>();

	public void ApplyInfo(int myRanking)
	{
		this.Clear();
		if (myRanking != 0)
		{
			// -1, or a rank past the second-to-last entry's bound, uses the last, catch-all entry.
			if (myRanking == -1 || myRanking > LadderRewardConfigManager.ladderRewardConfigDic[LadderRewardConfigManager.ladderRewardConfigDic.Count - 2].ranking)
			{
				this.myRankingLabel.text = string.Empty;
				this.myRankingRangeLabel.text = LSCManager.GetLS(LSInfo.位于10000名以后);
				this.rewardLadderCoinLabel.text = LadderRewardConfigManager.ladderRewardConfigDic[LadderRewardConfigManager.ladderRewardConfigDic.Count - 1].ladderCoin.ToString();
				this.rewardRaiseStoneLabel.text = LadderRewardConfigManager.ladderRewardConfigDic[LadderRewardConfigManager.ladderRewardConfigDic.Count - 1].raiseStone.ToString();
			}
			else if (myRanking == 1)
			{
				// Rank 1 reads entry 0 directly, since the loop below starts at entry 1.
				this.myRankingLabel.text = myRanking.ToString();
				this.myRankingRangeLabel.text = string.Empty;
				this.rewardLadderCoinLabel.text = LadderRewardConfigManager.ladderRewardConfigDic[0].ladderCoin.ToString();
				this.rewardRaiseStoneLabel.text = LadderRewardConfigManager.ladderRewardConfigDic[0].raiseStone.ToString();
			}
			else
			{
				this.myRankingLabel.text = myRanking.ToString();
				// Finds the entry whose bound covers the rank, with the previous bound below it.
				// With bounds 10 and 50 at i-1 and i, rank 30 matches entry i and shows the range
				// "11-50".
				for (int i = 1; i < LadderRewardConfigManager.ladderRewardConfigDic.Count - 1; i++)
				{
					if (myRanking > LadderRewardConfigManager.ladderRewardConfigDic[i - 1].ranking && myRanking <= LadderRewardConfigManager.ladderRewardConfigDic[i].ranking)
					{
						// Ranks 1 to 10 show no range text, only the number.
						if (myRanking > 0 && myRanking <= 10)
						{
							this.myRankingRangeLabel.text = string.Empty;
						}
						else
						{
							string text = (LadderRewardConfigManager.ladderRewardConfigDic[i - 1].ranking + 1).ToString() + "-" + LadderRewardConfigManager.ladderRewardConfigDic[i].ranking.ToString();
							this.myRankingRangeLabel.text = string.Format(LSCManager.GetLS(LSInfo.位于___之间), text);
						}
						this.rewardLadderCoinLabel.text = LadderRewardConfigManager.ladderRewardConfigDic[i].ladderCoin.ToString();
						this.rewardRaiseStoneLabel.text = LadderRewardConfigManager.ladderRewardConfigDic[i].raiseStone.ToString();
					}
				}
			}
		}
		else
		{
			// Rank 0 shows localized no-ranking text and zero rewards.
			this.myRankingLabel.text = LSCManager.GetLS(LSInfo.目前没有排名);
			this.myRankingRangeLabel.text = string.Empty;
			this.rewardLadderCoinLabel.text = "0";
			this.rewardRaiseStoneLabel.text = "0";
		}
		// The template is turned on only while cloning so the copies start active, then hidden
		// again.
		this.rankingRewardTemplate.SetActive(true);
		for (int j = 0; j < LadderRewardConfigManager.ladderRewardConfigDic.Count; j++)
		{
			GameObject gameObject = UnityEngine.Object.Instantiate<GameObject>(this.rankingRewardTemplate);
			gameObject.transform.parent = this.rankingRewardRoot.transform;
			gameObject.transform.localScale = new Vector3(1f, 1f, 1f);
			gameObject.transform.localRotation = this.rankingRewardTemplate.transform.localRotation;
			LadderRewardInfo component = gameObject.GetComponent<LadderRewardInfo>();
			// Each row gets its config key, not a rank; LadderRewardInfo looks the entry up
			// itself.
			component.ApplyInfo(j);
			this.rankingRewardList.Add(gameObject);
		}
		// Asks the UIGrid to lay out the new rows.
		this.rankingRewardRoot.GetComponent<UIGrid>().repositionNow = true;
		this.rankingRewardTemplate.SetActive(false);
	}

	private void Clear()
	{
		if (this.rankingRewardList != null)
		{
			for (int i = 0; i < this.rankingRewardList.Count; i++)
			{
				// Destroy takes effect only at the end of the frame, so detaching first keeps the
				// old rows out of this frame's grid layout.
				this.rankingRewardList[i].transform.parent = null;
				UnityEngine.Object.Destroy(this.rankingRewardList[i]);
			}
			this.rankingRewardList.Clear();
		}
	}
}
