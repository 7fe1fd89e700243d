/*
 * Builds the ladder ranking list from the server's rank list response. Old rows are destroyed,
 * then one row per entry is cloned from a hidden template and placed by hand. The player's own
 * rank comes from the shared player info, and their reward amounts are taken from their row in the
 * response when present.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class LadderRankingDetail : MonoBehaviour
{
	public UILabel rankingLabel;

	public UILabel myCrystalRewardNumLabel;

	public UILabel myLadderTokenRewardNumLabel;

	public GameObject playerRankingTemplate;

	public GameObject playerRankingRoot;

	private List<GameObject> rankListPropList = new List<GameObject>();

	public void ApplyInfo(C_RankListResponse result)
	{
		// Destroys rows from an earlier call so repeated opens do not stack rows.
		this.Clear();
		for (int i = 0; i < result.rankListDetailList.Count; i++)
		{
			// The template is turned on only while cloning so the copy starts active; it is hidden
			// again right after.
			this.playerRankingTemplate.SetActive(true);
			GameObject gameObject = NGUITools.AddChild(this.playerRankingRoot, this.playerRankingTemplate);
			this.playerRankingTemplate.SetActive(false);
			RankingPlayerInfo component = gameObject.GetComponent<RankingPlayerInfo>();
			gameObject.name = "playerInfo" + (i + 1).ToString();
			component.ApplyInfo(result.rankListDetailList[i]);
			// Rows go down in 165-unit steps from y = 170: row 0 at 170, row 1 at 5, row 2 at
			// -160.
			gameObject.transform.localPosition = new Vector3(0f, (float)(170 - 165 * i));
			this.rankListPropList.Add(gameObject);
		}
		if (GameData.Instance.playerInfo.damageLadderRank == 0)
		{
			this.rankingLabel.text = LSCManager.GetLS(LSInfo.未上榜);
		}
		else
		{
			this.rankingLabel.text = GameData.Instance.playerInfo.damageLadderRank.ToString();
		}
		// "---" stays only if the player's row is found but has no token or crystal item; a
		// missing row gives "0" below.
		this.myCrystalRewardNumLabel.text = "---";
		this.myLadderTokenRewardNumLabel.text = "---";
		bool flag = false;
		for (int j = 0; j < result.rankListDetailList.Count; j++)
		{
			if (result.rankListDetailList[j].playerID == GameData.Instance.playerInfo.ID)
			{
				flag = true;
				for (int k = 0; k < result.rankListDetailList[j].rewardItems.Items.Count; k++)
				{
					if (result.rankListDetailList[j].rewardItems.Items[k].Type == REWARD_ITEM_TYPE.DamageLadderToken)
					{
						this.myLadderTokenRewardNumLabel.text = result.rankListDetailList[j].rewardItems.Items[k].Num.ToString();
					}
					else if (result.rankListDetailList[j].rewardItems.Items[k].Type == REWARD_ITEM_TYPE.Crystal)
					{
						this.myCrystalRewardNumLabel.text = result.rankListDetailList[j].rewardItems.Items[k].Num.ToString();
					}
				}
				// Stops at the first row with the player's ID.
				break;
			}
		}
		if (!flag)
		{
			this.myCrystalRewardNumLabel.text = "0";
			this.myLadderTokenRewardNumLabel.text = "0";
		}
	}

	private void Clear()
	{
		for (int i = 0; i < this.rankListPropList.Count; i++)
		{
			UnityEngine.Object.Destroy(this.rankListPropList[i]);
		}
		this.rankListPropList.Clear();
	}
}
