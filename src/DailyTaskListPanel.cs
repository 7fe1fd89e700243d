/*
 * Passes vitality task data, and the server's claim success or failure replies, down to its
 * DailyTaskPropRoot, and goes back to the previous UI state on return.
 */
using UnityEngine;

public class DailyTaskListPanel : MonoBehaviour
{
	public DailyTaskPropRoot theDailyTaskPropRoot;

	public void ApplyInfo(C_VitalityInfo vitalityInfo)
	{
		this.theDailyTaskPropRoot.ApplyInfo(vitalityInfo);
	}

	public void OnClaimRewardServerConfirm()
	{
		this.theDailyTaskPropRoot.OnClaimRewardServerConfirmed();
	}

	public void OnClaimRewardServerFailedConfirm()
	{
		this.theDailyTaskPropRoot.OnClaimRewardServerFailedConfirmed();
	}

	public void OnReturnBtnClicked()
	{
		UIMain.Instance.ReturnToLastUIState();
	}
}
