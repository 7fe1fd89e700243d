/*
 * Fills the challenge menu from player data and scrolls it to a chosen entry. ApplyInfo shows or
 * hides the skill battle and survivor trial props by feature availability. For each item in
 * theChallengeItemList, it then selects the matching challenge info by challengeItemID, passes it
 * to the item and sets that entry's alert mark. The ReSetTo methods reset the scroll view and
 * shift it by a fixed offset to bring one entry into view.
 */
using UnityEngine;

public class ChallengePanel : MonoBehaviour {
	public GameObject challengeItemRoot;
	public GameObject challengeItemTemplate;
	public ChallengeItemClick[] theChallengeItemList;
	public SingleAlertMark scretPlaceSingleAlertMark;
	public SingleAlertMark arenaSingleAlertMark;
	public SingleAlertMark ladderSingleAlertMark;
	public SingleAlertMark goblinSingleAlertMark;
	public SingleAlertMark griftSingleAlertMark;
	public SingleAlertMark wantedSingleAlertMark;
	public UIScrollView scrollView;

	public GameObject skillBattleChallengeProp;
	public GameObject survivorTrialChallengeProp;


	public void ApplyInfo(C_PlayerInfo playerInfo)
	{
		skillBattleChallengeProp.SetActive(FunctionVersionManager.Instance.SkillBattleAvailable());
		survivorTrialChallengeProp.SetActive(FunctionVersionManager.Instance.SurvivorTrialAvailable());

		for(int i = 0;i < theChallengeItemList.Length;i++)
		{
			switch (theChallengeItemList[i].challengeItemID)
			{
			case 0://boss
				if(playerInfo.bossBattleChallengeInfo != null)
				{
					Debug.Log("playerInfo.bossBattleChallengeInfo:" + playerInfo.bossBattleChallengeInfo.ID.ToString());
					theChallengeItemList[i].ApplyInfo(playerInfo.bossBattleChallengeInfo);
				}
				else
				{
					// A missing info only logs an error, and that item's labels and mark keep
					// whatever they showed before.
					Debug.LogError("playerInfo.bossBattleChallengeInfo == null");
				}
				break;
			case 3://rock shelter
				if(playerInfo.secretPlaceChallengeInfo != null)
				{
					Debug.Log("playerInfo.secretPlaceChallengeInfo:" + playerInfo.secretPlaceChallengeInfo.ID.ToString());
					theChallengeItemList[i].ApplyInfo(playerInfo.secretPlaceChallengeInfo);
					bool theFunctionUnlocked = GameData.Instance.functionUnlock.targetFunctionIDIsUnlocked(7);
					// The mark shows only when the function is unlocked and attempts remain, so
					// battleTimes 3 of totalTimes 3 hides it. Unlock ID 7 matches the check
					// ChallengeItemClick makes before opening this entry.
					scretPlaceSingleAlertMark.ApplyInfo(theFunctionUnlocked && playerInfo.secretPlaceChallengeInfo.battleTimes < playerInfo.secretPlaceChallengeInfo.totalTimes);
				}
				else
				{
					Debug.LogError("playerInfo.secretPlaceChallengeInfo == null");
				}
				break;
			case 2:		//竞技场
				if(playerInfo.arenaChallengeInfo != null)
				{
					Debug.Log("playerInfo.arenaChallengeInfo:" + playerInfo.arenaChallengeInfo.ID.ToString());
					theChallengeItemList[i].ApplyInfo(playerInfo.arenaChallengeInfo);
					// The mark uses unlock ID 6, while ChallengeItemClick opens the arena with no
					// unlock check at all.
					bool theFunctionUnlocked = GameData.Instance.functionUnlock.targetFunctionIDIsUnlocked(6);
					arenaSingleAlertMark.ApplyInfo(theFunctionUnlocked && playerInfo.arenaChallengeInfo.battleTimes < playerInfo.arenaChallengeInfo.totalTimes);
				}
				else
				{
					Debug.LogError("playerInfo.arenaChallengeInfo == null");
				}
				break;
			case 4: //伤害排行榜
				if(playerInfo.ladderChallengeInfo != null)
				{
					Debug.Log("playerInfo.ladderChallengeInfo:" + playerInfo.ladderChallengeInfo.ID.ToString());
					theChallengeItemList[i].ApplyInfo(playerInfo.ladderChallengeInfo);
					bool theFunctionUnlocked = GameData.Instance.functionUnlock.targetFunctionIDIsUnlocked(8);
					ladderSingleAlertMark.ApplyInfo(theFunctionUnlocked && playerInfo.ladderChallengeInfo.battleTimes < playerInfo.ladderChallengeInfo.totalTimes);
				}
				else
				{
					Debug.LogError("playerInfo.ladderChallengeInfo == null");
				}
				break;
			case 5://goblin
				if(playerInfo.goblinChallengeInfo != null)
				{
					Debug.Log("playerInfo.goblinChallengeInfo:" + playerInfo.goblinChallengeInfo.ID.ToString());
					theChallengeItemList[i].ApplyInfo(playerInfo.goblinChallengeInfo);
					bool theFunctionUnlocked = GameData.Instance.functionUnlock.targetFunctionIDIsUnlocked(9);
					goblinSingleAlertMark.ApplyInfo(theFunctionUnlocked && playerInfo.goblinChallengeInfo.battleTimes < playerInfo.goblinChallengeInfo.totalTimes);
				}
				else
				{
					Debug.LogError("playerInfo.goblinChallengeInfo == null");
				}
				break;
			case 8://grandsecret
				if(playerInfo.grandSecretChallengeInfo != null)
				{
					Debug.Log("playerInfo.grandSecretChallengeInfo:" + playerInfo.grandSecretChallengeInfo.ID.ToString());
					theChallengeItemList[i].ApplyInfo(playerInfo.grandSecretChallengeInfo);
					bool theFunctionUnlocked = GameData.Instance.functionUnlock.targetFunctionIDIsUnlocked(40);
					griftSingleAlertMark.ApplyInfo(theFunctionUnlocked && playerInfo.grandSecretChallengeInfo.battleTimes < playerInfo.grandSecretChallengeInfo.totalTimes);
					
				}
				else
				{
					Debug.LogError("playerInfo.grandSecretChallengeInfo == null");
				}
				break;
			case 9://wantedBoss
				// The wanted entry gets no ApplyInfo call. Its mark reads
				// GameData.Instance.playerInfo rather than the playerInfo argument, and it lights
				// when either the reward or the boss-list alert count is positive and the function
				// is unlocked.
				if(playerInfo.wantedInfo != null)
				{
					bool theFunctionUnlocked = GameData.Instance.functionUnlock.targetFunctionIDIsUnlocked(42);
					wantedSingleAlertMark.ApplyInfo((GameData.Instance.playerInfo.wantedInfo.AlertNumOnReward() > 0 || GameData.Instance.playerInfo.wantedInfo.AlertNumOnBossList() > 0)&& theFunctionUnlocked);
				}
				break;
			// Items with any other ID are left untouched.
			default:
				break;
			}
		}
	}

	public void ReturnBtnClick()
	{
		UIMain.Instance.ReturnToLastUIState();
	}

	public void ReSetToArena()
	{
		// The arena entry sits at the top, so a plain reset is enough. The other entries add
		// larger offsets, from 200 up to 2450, in list order.
		scrollView.ResetPosition();
	}

	public void ReSetToSecretPlace()
	{
		scrollView.ResetPosition();
		// Resetting first measures the offset from the top instead of adding it to the current
		// scroll. The bounds clamp then pulls back any overshoot past the end of the content. The
		// clamp goes through UIMain.Instance.theChallengePanel rather than this instance's own
		// field.
		scrollView.MoveRelative(new Vector3(0,200f,0));
		UIMain.Instance.theChallengePanel.scrollView.RestrictWithinBounds(true);
	}

	public void ReSetToLadder()
	{
		scrollView.ResetPosition();
		scrollView.MoveRelative(new Vector3(0,400f,0));
		UIMain.Instance.theChallengePanel.scrollView.RestrictWithinBounds(true);
	}

	public void ReSetToGoblin()
	{
		scrollView.ResetPosition();
		scrollView.MoveRelative(new Vector3(0,850f,0));
		UIMain.Instance.theChallengePanel.scrollView.RestrictWithinBounds(true);
	}

	public void ReSetToWantedBoss()
	{
		scrollView.ResetPosition();
		scrollView.MoveRelative(new Vector3(0,1200f,0));
		UIMain.Instance.theChallengePanel.scrollView.RestrictWithinBounds(true);
	}

	public void ReSetToGrandSecret()
	{
		scrollView.ResetPosition();
		scrollView.MoveRelative(new Vector3(0,1650f,0));
		UIMain.Instance.theChallengePanel.scrollView.RestrictWithinBounds(true);
	}

	public void ReSetToSkillBattle()
	{
		scrollView.ResetPosition();
		scrollView.MoveRelative(new Vector3(0,2050f,0));
		UIMain.Instance.theChallengePanel.scrollView.RestrictWithinBounds(true);
	}

	public void ReSetToSurvivorTrial()
	{
		scrollView.ResetPosition();
		scrollView.MoveRelative(new Vector3(0,2450f,0));
		UIMain.Instance.theChallengePanel.scrollView.RestrictWithinBounds(true);
	}
}
