/*
 * Fills one reward table row from the ladder reward config at a given key. It shows a single rank
 * for ranks 1 to 10 and an open range for the -1 catch-all entry. Other entries show a range
 * starting one past the previous entry's bound.
 */
using UnityEngine;

public class LadderRewardInfo : MonoBehaviour
{
	public UILabel rankingRewardLabel;

	public UILabel rankingGoldRewardLabel;

	public UILabel rankingCoinRewardLabel;

	public void ApplyInfo(int ranking)
	{
		LadderRewardConfigManager.LadderRewardConfig ladderRewardConfig = LadderRewardConfigManager.GetLadderRewardConfig(ranking);
		if (ladderRewardConfig.ranking <= 10 && ladderRewardConfig.ranking > 0)
		{
			this.rankingRewardLabel.text = ladderRewardConfig.ranking.ToString();
		}
		else if (ladderRewardConfig.ranking == -1)
		{
			// For the catch-all entry the label is one past the second-to-last bound followed by
			// "- ", e.g. "10001- " if that bound is 10000.
			this.rankingRewardLabel.text = (LadderRewardConfigManager.GetLadderRewardConfig(LadderRewardConfigManager.ladderRewardConfigDic.Count - 2).ranking + 1).ToString() + "- ";
		}
		else
		{
			// Example: key 3 with a previous bound of 20 and its own bound of 50 gives "21-50".
			this.rankingRewardLabel.text = (LadderRewardConfigManager.ladderRewardConfigDic[ranking - 1].ranking + 1).ToString() + "-" + ladderRewardConfig.ranking.ToString();
		}
		this.rankingGoldRewardLabel.text = ladderRewardConfig.raiseStone.ToString();
		this.rankingCoinRewardLabel.text = ladderRewardConfig.ladderCoin.ToString();
	}
}
