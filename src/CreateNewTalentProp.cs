/*
 * Shows how many talent skills the recently activated talent system holds out of 32, and what the
 * next new talent costs as read from the talent create config for the current skill count. The
 * create button raises the wait panel and sends a create request.
 */
using UnityEngine;
using System.Collections.Generic;

public class CreateNewTalentProp : MonoBehaviour 
{
    public UILabel talentCostLabel;
    public UILabel recentTalentNumberLabel;
    public UIButton resetTalentPtButton;

    public void ApplyInfo(C_PlayerInfo info)
    {
        C_TalentSystem selectedTalentSystem = info.GetRecentActivatedTalentSystem(false);
        
        recentTalentNumberLabel.text = selectedTalentSystem.talentSkillList.Count.ToString() + "/32";
        
        talentCostLabel.text = CalculateNextNewTalentCost(selectedTalentSystem.talentSkillList).ToString();
    }

public long CalculateNextNewTalentCost(List<C_TalentSkill> inputTalentSkillList)
{
    Debug.LogWarning("CalculateNextNewTalentCost called inputTalentSkillList.Count = " + inputTalentSkillList.Count.ToString());
    
    // The config is keyed by the current count, so a list of 5 skills gives the cost stored for
    // count 5.
    TalentConfigManger.TalentCreateConfig createConfig = TalentConfigManger.GetTalentCreateConfig(inputTalentSkillList.Count);

    Debug.LogWarning("createConfig = " + createConfig.talentCount.ToString() + " needCount " + createConfig.createNeTalentNeedCount.ToString());
    
    return createConfig.createNeTalentNeedCount;
}
    
    public void OnCreateNewTalentBtnClicked()
    {
        GameMain.instance.EnterWaitServerPanel();
        NetSender.instance.SendTalentCreate();
    }
}
