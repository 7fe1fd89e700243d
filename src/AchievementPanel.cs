/*
 * Thin panel that passes achievement data, claim confirmations and tutorial lookups to its
 * AchievementItemPropRoot, and returns to the previous UI state when its return button is clicked.
 */
using UnityEngine;

public class AchievementPanel : MonoBehaviour
{
	public AchievementItemPropRoot theAchievementItemPropRoot;

	public void ApplyInfo(C_AchievementInfo inputAchievementInfo)
	{
		theAchievementItemPropRoot.ApplyInfo(inputAchievementInfo);
	}

	public void RefreshAfterServerConfirmClaimReward(double nextItemCurNum)
	{
		theAchievementItemPropRoot.RefreshAfterServerConfirmClaimReward(nextItemCurNum);
	}

	public void OnReturnBtnClicked()
	{
		UIMain.Instance.ReturnToLastUIState();
	}

	public Transform GetTransformForTutorialID(int inputTutorialID)
	{
		return theAchievementItemPropRoot.GetTransformForTutorialID(inputTutorialID);
	}
}
