/*
 * Drives one entry of the challenge menu. ApplyInfo shows the remaining attempts, and the click
 * handler picks a destination by challengeItemID. Most branches first check a function-unlock ID
 * through HelperTools, then either fade the UI to a state or open the wait panel and send a server
 * request. ID 2 has no unlock check.
 */
using UnityEngine;

public class ChallengeItemClick : MonoBehaviour {

	public int challengeItemID;
	public UILabel challengeItemNameLabel;
	public UILabel limitTimesLabel;
	public UILabel vipLevelUPTimesLabel;
	public UILabel rewardsLabel;

	public void ApplyInfo(C_ChallengeInfo challengeInfo)
	{
		Debug.Log("challengeInfo.battleTimes:" + challengeInfo.battleTimes.ToString() + " ID " + challengeInfo.ID.ToString());
		// The remaining count is totalTimes minus battleTimes: 5 total with 2 fought fills the
		// localized format with 3 and 5.
		limitTimesLabel.text = string.Format(LSCManager.GetLS(LSInfo.还剩次数0_1) , (challengeInfo.totalTimes - challengeInfo.battleTimes).ToString() , challengeInfo.totalTimes.ToString()) ; 

		if(vipLevelUPTimesLabel != null)
		{
			vipLevelUPTimesLabel.gameObject.SetActive(false);
		}
	}

	public void ChallengeItemBtnClick()
	{
		// IDs not listed here, such as 1, 6 and 7, do nothing on click.
		switch (challengeItemID)
		{
		case 0://boss
			if(HelperTools.CheckFunctionUnlocked(10))
			{
				Debug.LogError("Legacy");
			}
			break;
		case 3://rock shelter
			if(HelperTools.CheckFunctionUnlocked(7))
			{
				UIMain.Instance.FadeToUIState(UIState.SecretPlaceState);
			}
			break;
		case 2://竞技场
			GameMain.instance.EnterWaitServerPanel();
			NetSender.instance.GetCurrentOpponent();
			break;
		case 4://伤害排行榜
			if(HelperTools.CheckFunctionUnlocked(8))
			{
				GameMain.instance.EnterWaitServerPanel();
				NetSender.instance.SendEnterDamageLadder();
			}
			break;
		case 5://goblin
			if(HelperTools.CheckFunctionUnlocked(9))
			{
				UIMain.Instance.FadeToUIState(UIState.GoblinsTreasuresState);
			}
			break;
		case 8://grand Secret
			if(HelperTools.CheckFunctionUnlocked(40))
			{
				UIMain.Instance.FadeToUIState(UIState.GrandSecret);
			}
			break;
		case 9://WantedBoss
			if(HelperTools.CheckFunctionUnlocked(42))
			{
				UIMain.Instance.FadeToUIState(UIState.WantedBossState);
			}
			break;
		case 10://Survivor Trial
			if(HelperTools.CheckFunctionUnlocked(45))
			{
				GameMain.instance.EnterWaitServerPanel();
				NetSender.instance.SendEnterSurvivorTrial();
			}
			break;
		case 11://Skill Battle
			if(HelperTools.CheckFunctionUnlocked(46))
			{
				GameMain.instance.EnterWaitServerPanel();
				NetSender.instance.SendEnterSkillBattle();
			}
			break;
		}
	}
}
