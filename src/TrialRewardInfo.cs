/*
 * Fills one reward-table row from the reward config entry at the given index, showing its rank
 * label, talent reward and rule reward.
 */
using UnityEngine;

public class TrialRewardInfo : MonoBehaviour 
{
    public UILabel rankingRewardLabel;
    public UILabel rankingTalentRewardLabel;
    public UILabel rankingRuleRewardLabel;
    
    public void ApplyInfo(int ranking)
    {
        SurvivorRewardConfigManager.SurvivorRewardConfig survivorRewardConfig = SurvivorRewardConfigManager.GetSurvivorTrialRewardConfig(ranking);
        
        // Ranks 1 to 10 show alone, and -1 shows the rank after the second-to-last entry followed
        // by a dash. Other entries show the previous ranking plus 1 up to this one, so an entry
        // ending at 50 after one ending at 10 shows 11-50.
        if (survivorRewardConfig.ranking <= 10 && survivorRewardConfig.ranking > 0) 
        {
            rankingRewardLabel.text = survivorRewardConfig.ranking.ToString();
        } 
        else if (survivorRewardConfig.ranking == -1) 
        {
            rankingRewardLabel.text = (SurvivorRewardConfigManager.GetSurvivorTrialRewardConfig(SurvivorRewardConfigManager.survivorRewardConfigDic.Count - 2).ranking + 1).ToString() + "- ";
        }
        else
        {
            rankingRewardLabel.text = (SurvivorRewardConfigManager.survivorRewardConfigDic[ranking - 1].ranking + 1).ToString() + "-" + survivorRewardConfig.ranking.ToString();
        }
        
        rankingTalentRewardLabel.text = survivorRewardConfig.talentReward.ToString();
        rankingRuleRewardLabel.text = survivorRewardConfig.ruleReward.ToString();
    }
}
