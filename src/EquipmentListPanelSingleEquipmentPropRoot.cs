/*
 * Scrolling container for equipment list cells. ApplyInfo resets the scroll view and the root
 * position, copies the data into propDataArray and has the base create that many cells. The two
 * lookup methods find a cell by owned weapon ItemID or by crack ID and return its transform. When
 * the match is not the first entry, they scroll it into view after a short delay. The tutorial
 * helper clicks the first owned weapon.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class EquipmentListPanelSingleEquipmentPropRoot : ImprovedUICustomPropRoot
{
	public UIScrollView theScrollView;

	public override void Update ()
	{
		base.Update ();
	}

	/// <summary>
	/// Offsets are cleared and positions reset before the data is replaced, so a new list starts
	/// from the top.
	/// </summary>
	public void ApplyInfo(List<EquipmentListPanelItemPropData> inputEquimentListPanelPropDataList)
	{
		theScrollView.ClearOffset();
		ResetPosition();
		theScrollView.ResetPosition();

		propDataArray = new ImprovedUICustomPropData[inputEquimentListPanelPropDataList.Count];

		for (int i = 0; i < propDataArray.Length; i++)
		{
			propDataArray[i] = inputEquimentListPanelPropDataList[i];
		}

		CreateProp(inputEquimentListPanelPropDataList.Count);
	}

	public override void OnPropClicked (string clickedBtnName, ImprovedUICustomProp clickedProp)
	{

	}

	protected override void AfterCreateCustomProp ()
	{

	}

	/// <summary>
	/// Only entries holding a weapon are matched, so a crack entry with the same number is skipped.
	/// tempSpringUpIndex always equals i, so a match at index 3 scrolls by 3 * 170 after the delay.
	/// With no match, the first cell's transform is returned and nothing scrolls.
	/// </summary>
	public Transform GetTransformForEquipmentID(int inputEquipmentID)
	{
		int tempSpringUpIndex = 0;

		for (int i = 0; i < propDataArray.Length; i++)
		{
			if (((EquipmentListPanelItemPropData)propDataArray[i]).targetWeapon != null &&
			    ((EquipmentListPanelItemPropData)propDataArray[i]).targetWeapon.ItemID == inputEquipmentID)
			{
				if (tempSpringUpIndex != 0)
				{
					StartCoroutine (DelayedSpringUp (tempSpringUpIndex));
				}
				return propObejctArray [i].transform;
			}
			
			tempSpringUpIndex++;
		}

		return propObejctArray [0].transform;
	}

	/// <summary>
	/// Works like the weapon lookup but matches only entries without a weapon, by crackID.
	/// </summary>
	public Transform GetTransformForEquipmentCrackID(int inputEquipmentCrackID)
	{
		int tempSpringUpIndex = 0;
		
		for (int i = 0; i < propDataArray.Length; i++)
		{
			if (((EquipmentListPanelItemPropData)propDataArray[i]).targetWeapon == null &&
			    ((EquipmentListPanelItemPropData)propDataArray[i]).crackID == inputEquipmentCrackID)
			{
				if (tempSpringUpIndex != 0)
				{
					StartCoroutine (DelayedSpringUp (tempSpringUpIndex));
				}
				return propObejctArray [i].transform;
			}
			
			tempSpringUpIndex++;
		}
		
		return propObejctArray [0].transform;
	}

	/// <summary>
	/// Waits 0.1 seconds, moves the content by num * 170 on the y axis, then pulls it back inside
	/// the scroll view's bounds.
	/// </summary>
	IEnumerator DelayedSpringUp(int num)
	{
		yield return new WaitForSeconds(0.1f);

		theScrollView.MoveRelative(new Vector3(0, num * 170, 0));
		theScrollView.RestrictWithinBounds(true);
	}

	/// <summary>
	/// Sends the first entry that has a weapon to the same panel OnClick would choose for the
	/// current UI state. If no entry has a weapon, the tutorial ends instead.
	/// </summary>
	public void Tutorial136_SimulateClickOnFirstRetinue()
	{
		for (int i = 0; i < propDataArray.Length; i++)
		{
			C_Weapon tempBuiltInWeapon = ((EquipmentListPanelItemPropData)propDataArray[i]).targetWeapon;
			
			if (tempBuiltInWeapon != null)
			{
				if (UIMain.Instance.RecentUISTate == UIState.EquipmentListState || UIMain.Instance.RecentUISTate == UIState.EquipmentListStateForEnchantPanel || UIMain.Instance.RecentUISTate == UIState.EquipmentListStateForAlchemyPanel)
				{
					UIMain.Instance.theEquipmentListPanel.OnSinglePropClicked(tempBuiltInWeapon);
				}
				else
				{
					UIMain.Instance.theEquipmentListPanelForChangingEquipment.OnSinglePropClicked(tempBuiltInWeapon);
				}
				
				return;
			}
		}
		
		TutorialManager.Instance.EndTutorial();
	}
}
