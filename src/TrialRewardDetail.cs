/*
 * Shows the player's survivor trial reward tier and a table of every tier. The code reads
 * survivorRewardConfigDic by index from 0 to Count - 1, and each entry's ranking is the last rank
 * of its tier. Entry 0 is rank 1, and the last entry covers every rank after the second-to-last
 * entry's ranking. The talent reward is shown with the multiplier from the trial config for the
 * highest level reached, and ApplyInfo clears the old table, sets the labels, then clones one
 * TrialRewardInfo row per entry.
 */
using UnityEngine;
using System.Collections.Generic;

public class TrialRewardDetail : MonoBehaviour 
{
    public GameObject rankingRewardRoot;
    public GameObject rankingRewardTemplate;
    public UILabel myRankingLabel;
    public UILabel myRankingRangeLabel;
    public UILabel rewardTalentLabel;
    public UILabel rewardRuleLabel;
    
    private List<GameObject> rankingRewardList = new List<GameObject>();

    public void ApplyInfo(int myRanking, int highestLevel)
    {
        Clear ();
        // Rank 0 means no rank and shows zero rewards; -1 is treated like a rank past the listed
        // tiers.
        if (myRanking != 0) 
        {
            // Example: if the second-to-last entry ends at rank 500, rank 501 gets the last
            // entry's rewards and shows no rank number.
            if (myRanking == -1 || myRanking > SurvivorRewardConfigManager.survivorRewardConfigDic[SurvivorRewardConfigManager.survivorRewardConfigDic.Count - 2].ranking) 
            {
                myRankingLabel.text = string.Empty;
                myRankingRangeLabel.text = LSCManager.GetLS (LSInfo.位于10000名以后);
                rewardTalentLabel.text = SurvivorRewardConfigManager.survivorRewardConfigDic[SurvivorRewardConfigManager.survivorRewardConfigDic.Count - 1].talentReward + " x " 
                                            + SurvivorConfigManager.GetSurvivorTrialConfig(highestLevel).talentMultiple;
                rewardRuleLabel.text = SurvivorRewardConfigManager.survivorRewardConfigDic[SurvivorRewardConfigManager.survivorRewardConfigDic.Count - 1].ruleReward.ToString();
            } 
            else 
            {
                myRankingLabel.text = myRanking.ToString();
                if (myRanking == 1) 
                {
					myRankingRangeLabel.text = string.Empty;
                    rewardTalentLabel.text = SurvivorRewardConfigManager.survivorRewardConfigDic[0].talentReward.ToString() + " x "  
                        + SurvivorConfigManager.GetSurvivorTrialConfig(highestLevel).talentMultiple;
                    rewardRuleLabel.text = SurvivorRewardConfigManager.survivorRewardConfigDic[0].ruleReward.ToString();
                } 
                else 
                {
                    // Searches the middle entries for the one whose range, from the previous
                    // ranking plus 1 up to its own ranking, holds the rank. With rankings 10 and
                    // 50 at i - 1 and i, rank 37 shows 11-50, while ranks 1 to 10 show no range
                    // text.
                    for (int i = 1; i < SurvivorRewardConfigManager.survivorRewardConfigDic.Count - 1; i++) 
                    {
                        if (myRanking > SurvivorRewardConfigManager.survivorRewardConfigDic[i - 1].ranking
                            && myRanking <= SurvivorRewardConfigManager.survivorRewardConfigDic[i].ranking)
                        {
                            if (myRanking > 0 && myRanking <= 10)
                            {
                                myRankingRangeLabel.text = string.Empty;
                            }
                            else
                            {
                                string rankingRange = (SurvivorRewardConfigManager.survivorRewardConfigDic[i - 1].ranking + 1).ToString() + "-" 
                                    + SurvivorRewardConfigManager.survivorRewardConfigDic[i].ranking.ToString();
                                myRankingRangeLabel.text = string.Format(LSCManager.GetLS (LSInfo.位于___之间), rankingRange);
                            }
                            rewardTalentLabel.text = SurvivorRewardConfigManager.survivorRewardConfigDic[i].talentReward + " x " 
                                                            + SurvivorConfigManager.GetSurvivorTrialConfig(highestLevel).talentMultiple;
                            rewardRuleLabel.text = SurvivorRewardConfigManager.survivorRewardConfigDic[i].ruleReward.ToString();
                        }
                    }
                }
            }
        }
        else
        {
            myRankingLabel.text = LSCManager.GetLS(LSInfo.目前没有排名);
            myRankingRangeLabel.text = string.Empty;
            rewardTalentLabel.text = "0";
            rewardRuleLabel.text = "0";
        }

        // Switched on for cloning so the copies start active, then switched off again after the
        // loop.
        rankingRewardTemplate.SetActive (true);
        for (int i = 0; i < SurvivorRewardConfigManager.survivorRewardConfigDic.Count; i++) 
        {
            GameObject obj = GameObject.Instantiate(rankingRewardTemplate) as GameObject;
            obj.transform.parent = rankingRewardRoot.transform;
            obj.transform.localScale = new Vector3(1, 1, 1);
            // Scale is reset to 1 and rotation is copied from the template because the clone is
            // reparented after it is instantiated.
            obj.transform.localRotation = rankingRewardTemplate.transform.localRotation;

            TrialRewardInfo trialRewardInfo = obj.GetComponent<TrialRewardInfo>();
            trialRewardInfo.ApplyInfo(i);
            rankingRewardList.Add(obj);
        }
        rankingRewardRoot.GetComponent<UIGrid>().repositionNow = true;
        rankingRewardTemplate.SetActive (false);
    }

    private void Clear()
    {
        if (rankingRewardList != null) 
        {
            for (int i = 0; i < rankingRewardList.Count; i++) 
            {
                // Unity destroys objects at the end of the frame, so rows are detached first to
                // keep them out of the grid's next relayout.
                rankingRewardList[i].transform.parent = null;
                GameObject.Destroy(rankingRewardList[i]);
            }
            rankingRewardList.Clear();
        }
    }
}
