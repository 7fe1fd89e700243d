/*
 * Shows a row of EntourageSingleDetail slots for one window of the player's formation list and
 * routes their clicks. ApplyInfoToMainForce fills the row from formation index 0, and
 * ApplyInfoToAuxForce fills it from index 5, each using its own unlock table. Each slot ends up
 * showing a retinue, a plus sign or a locked notice. Slot clicks come back through
 * OnSingleRetinueClicked, which forwards to the detail panel, or OnSingleRetinueLockedClicked,
 * which opens a message box.
 */
using UnityEngine;

public class EntourageDetailTopEntourageList : MonoBehaviour
{
	public EntourageDetailPanel theRetinueDetailPanel;
	
	public GameObject entourageListRoot;
	
	public EntourageSingleDetail[] retinueDetailArray = null;
	
	/// <summary>
	/// Fills each slot from the player's formation list by index offset by startFromID, while the
	/// unlock table is indexed from zero per slot. The unlock table must have at least as many
	/// entries as retinueDetailArray.
	/// </summary>
	public void ApplyInfoImple(int startFromID, int[] rebornTimesNeededToUnlockSlot)
	{
		//遍历全部详情
		for(int i = 0; i < retinueDetailArray.Length; i++)
		{
			//如果阵型的这个位置有对应的arpg，显示arpg
			if(GameData.Instance.playerInfo.retinueFormationList.Count > startFromID + i)
			{
				// A retinueID of 0 or below marks an empty formation entry; anything above it is
				// looked up among the player's retinues.
				if(GameData.Instance.playerInfo.retinueFormationList[startFromID + i].retinueID > 0)
				{
					C_Retinue currentRetinue = GameData.Instance.playerInfo.GetRetinue(GameData.Instance.playerInfo.retinueFormationList[startFromID + i].retinueID);
					retinueDetailArray[i].ApplyInfo(currentRetinue);
				}
				//如果这个位置没有随从，但是已经达到要求的转生次数，就显示加号
				else
				{
					int neededRebornTimes = rebornTimesNeededToUnlockSlot[i];
					if(GameData.Instance.playerInfo.rebornTimes >= neededRebornTimes)
					{
						retinueDetailArray[i].ApplyInfo();
					}
					//如果这个位置没有随从，而且也没有达到要求的转生次数，就显示“学习*次后开启”
					else
					{
						retinueDetailArray[i].SetToLocked(neededRebornTimes);
					}
				}
			}
			//如果列表里面没有这个位置，就显示加号
			else
			{
				// Entries past the end of the formation list show the plus sign with no reborn
				// check, so such a slot is never shown as locked.
				retinueDetailArray[i].ApplyInfo();
			}
		}
	}
	
	public void ApplyInfoToMainForce()
	{
		ApplyInfoImple(0, GameDefine.rebornTimesNeededToUnlockMainForceSlot);
	}

	public bool ApplyInfoToAuxForce()
	{
		// Entry 0 of the aux table gates the whole aux page. Below it, no slot is refreshed, a
		// message box names the requirement, and the caller gets false.
		if(GameData.Instance.playerInfo.rebornTimes >= GameDefine.rebornTimesNeededToUnlockAuxForceSlot[0])
		{
			// Aux slots read formation entries from index 5 on, so slot 0 maps to entry 5.
			ApplyInfoImple(5, GameDefine.rebornTimesNeededToUnlockAuxForceSlot);
			return true;
		}
		int neededRebornTimes = GameDefine.rebornTimesNeededToUnlockAuxForceSlot[0];
		UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.未解锁), string.Format(LSCManager.GetLS(LSInfo.转生_次以解锁), neededRebornTimes));
		return false;
	}
	


	public void OnSingleRetinueClicked(C_Retinue targetRetinue, int slotNum)
	{
		theRetinueDetailPanel.SetRecentOperatingFormationSlot(slotNum);
		theRetinueDetailPanel.ApplyInfo(targetRetinue);

		// A null retinue comes from a plus-sign slot, and the panel then goes straight to changing
		// the retinue in that slot.
		if(targetRetinue == null)
		{
			theRetinueDetailPanel.OnChangeEntourageBtnClicked();
		}
	}
	
	public void OnSingleRetinueLockedClicked(int inputNeedRebornTimes)
	{
		UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.未解锁), string.Format(LSCManager.GetLS(LSInfo.转生_次以解锁), inputNeedRebornTimes));
	}

	public void UpdateAlertOnSingleRetinue()
	{
		for(int i = 0; i < retinueDetailArray.Length; i++)
		{
			retinueDetailArray[i].UpdateAlertMark();
		}
	}

	public void UpdateHighLight(int operatingFormationID)
	{
		for(int i = 0; i < retinueDetailArray.Length; i++)
		{
			// The highlight follows the array index, not the formation index. An
			// operatingFormationID outside the array clears every highlight.
			if(i == operatingFormationID)
				retinueDetailArray[i].highLightMark.SetActive(true);
			else
				retinueDetailArray[i].highLightMark.SetActive(false);
		}
	}
}
