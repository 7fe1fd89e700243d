/*
 * Builds the rank list view from a rank list response. Old rows are destroyed, one row per entry
 * is cloned from a template and stacked downward, and the player's own rank and reward labels are
 * filled. The rank comes from the rank stored on the player, while the rewards come from the
 * player's own entry in the list.
 */
using UnityEngine;
using System.Collections.Generic;

public class TrialRankingDetail : MonoBehaviour 
{
    public UILabel rankingLabel;
    public UILabel rewardTalentLabel;
    public UILabel rewardRuleLabel;
    public GameObject playerRankingTemplate;
    public GameObject playerRankingRoot;
    
    private List<GameObject> rankListPropList = new List<GameObject>();

    public void ApplyInfo(C_RankListResponse result)
    {
        Clear ();
        for (int i = 0; i < result.rankListDetailList.Count; i++) 
        {
            // The template is switched on only while cloning, so each copy starts active; it is
            // then switched off again so it never shows itself.
            playerRankingTemplate.SetActive(true);

            GameObject playerInfoObj = NGUITools.AddChild (playerRankingRoot, playerRankingTemplate);
            playerRankingTemplate.SetActive(false);

            RankingPlayerInfo rankingPlayerInfo = playerInfoObj.GetComponent<RankingPlayerInfo>();
            playerInfoObj.name = "playerInfo" + (i + 1).ToString();
            
            rankingPlayerInfo.ApplyInfo(result.rankListDetailList[i]);

            // Rows are 165 units apart, so the third row (i = 2) sits at y = -330.
            playerInfoObj.transform.localPosition = new Vector3(0, -165 * i, 0);
            
            rankListPropList.Add(playerInfoObj);
        }

        if (GameData.Instance.playerInfo.survivorTrialRank == 0) 
        {
            rankingLabel.text = LSCManager.GetLS (LSInfo.未上榜);    
        }
        else
        {
            rankingLabel.text = GameData.Instance.playerInfo.survivorTrialRank.ToString();
        }

        rewardTalentLabel.text = "---"; 
        rewardRuleLabel.text = "---"; 

        bool foundInBottomTenPlayer = false;
        // If the player's entry is found, any reward type missing from it keeps its "---". If the
        // player is not in the list, both labels show 0.
        for (int i = 0; i < result.rankListDetailList.Count; i++) 
        {
            if(result.rankListDetailList[i].playerID == GameData.Instance.playerInfo.ID)
            {                
                foundInBottomTenPlayer = true;
                for (int j = 0; j < result.rankListDetailList[i].rewardItems.Items.Count; j++) 
                {
                    if(result.rankListDetailList[i].rewardItems.Items[j].Type == REWARD_ITEM_TYPE.TalentPt)
                    {
                        rewardTalentLabel.text = result.rankListDetailList[i].rewardItems.Items[j].Num.ToString() ; 
                    }
                    else if(result.rankListDetailList[i].rewardItems.Items[j].Type == REWARD_ITEM_TYPE.GiftBox)
                    {
                        rewardRuleLabel.text = result.rankListDetailList[i].rewardItems.Items[j].Num.ToString() ; 
                    }
                }
                break;
            }
        }

        if (!foundInBottomTenPlayer) 
        {
            rewardTalentLabel.text = "0"; 
            rewardRuleLabel.text = "0"; 
        }
    }

    /// <summary>
    /// Destroys the rows from the previous fill so repeated calls never stack duplicates.
    /// </summary>
    private void Clear()
    {
        for (int i = 0; i < rankListPropList.Count; i++) 
        {
            GameObject.Destroy(rankListPropList[i]);
        }
        rankListPropList.Clear ();
    }
}
