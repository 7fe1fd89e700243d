using System;
using System.Collections.Generic;
using UnityEngine;

public class DailyTaskPropRoot : UICustomPropRoot
{
	public DailyTaskListPanel theDailyTaskListPanel;

	private C_VitalityInfo vitalityInfoCache;

	private List<C_VitalityItem> vitalityItemList = new List<C_VitalityItem>();

	private int vitalityIDWaitingForServerComfirm = -1;

	/// <summary>
	/// Rows are rebuilt in sorted order from a copy, so the cached info keeps the server's order.
	/// </summary>
	public void ApplyInfo(C_VitalityInfo inputVitalityInfo)
	{
		this.vitalityInfoCache = inputVitalityInfo;
		this.vitalityItemList.Clear();
		this.vitalityItemList.AddRange(inputVitalityInfo.vitalityItemList);
		this.vitalityItemList.Sort(new Comparison<C_VitalityItem>(DailyTaskPropRoot.CompareVitalityItem));
		this.CreateProp(this.vitalityItemList.Count);
		for (int i = 0; i < this.vitalityItemList.Count; i++)
		{
			this.customPropList[i].GetComponent<DailyTaskProp>().ApplyInfo(this.vitalityItemList[i]);
		}
	}

	/// <summary>
	/// The row that sent the claim marks itself; then the claimed item is marked in the cache and
	/// the list rebuilds, which puts it at the bottom under the sort rule.
	/// </summary>
	public void OnClaimRewardServerConfirmed()
	{
		for (int i = 0; i < this.customPropList.Count; i++)
		{
			this.customPropList[i].GetComponent<DailyTaskProp>().OnServerClaimRewardConfirmed();
		}
		for (int i = 0; i < this.vitalityInfoCache.vitalityItemList.Count; i++)
		{
			if (this.vitalityInfoCache.vitalityItemList[i].vitalityID == this.vitalityIDWaitingForServerComfirm)
			{
				this.vitalityInfoCache.vitalityItemList[i].isGotten = true;
			}
		}
		this.ApplyInfo(this.vitalityInfoCache);
	}

	/// <summary>
	/// A task moved on: its item in the cache takes the new progress and the list rebuilds.
	/// </summary>
	public void ApplyVitalityChange(C_VitalityChange vitalityChange)
	{
		C_VitalityItem item = this.vitalityInfoCache.vitalityItemList.Find(i => i.vitalityID == vitalityChange.id);
		if (item != null)
		{
			item.currentNum = vitalityChange.currenNum;
			item.isFinished = vitalityChange.isFinished;
		}
		this.ApplyInfo(this.vitalityInfoCache);
	}

	public void RegisterClaimRewardVitalityItemID(int inputVitalityID)
	{
		this.vitalityIDWaitingForServerComfirm = inputVitalityID;
	}

	/// <summary>
	/// A refused claim: no row and no item waits any more, so a later confirm marks only its own.
	/// </summary>
	public void OnClaimRewardServerFailedConfirmed()
	{
		this.vitalityIDWaitingForServerComfirm = -1;
		for (int i = 0; i < this.customPropList.Count; i++)
		{
			this.customPropList[i].GetComponent<DailyTaskProp>().OnServerClaimRewardFailedConfirmed();
		}
	}

	/// <summary>
	/// Order: unclaimed before claimed, then finished before unfinished, then ascending ID; nulls
	/// go last.
	/// </summary>
	private static int CompareVitalityItem(C_VitalityItem a, C_VitalityItem b)
	{
		// When both are null, these checks fail and the reads below throw.
		if (a == null && b != null)
		{
			return 1;
		}
		if (a != null && b == null)
		{
			return -1;
		}
		int num = (!a.isGotten) ? 1 : 0;
		int num2 = (!b.isGotten) ? 1 : 0;
		int num3 = (!a.isFinished) ? 0 : 1;
		int num4 = (!b.isFinished) ? 0 : 1;
		if (num > num2)
		{
			return -1;
		}
		if (num < num2)
		{
			return 1;
		}
		if (num3 > num4)
		{
			return -1;
		}
		if (num3 < num4)
		{
			return 1;
		}
		if (a.vitalityID < b.vitalityID)
		{
			return -1;
		}
		if (a.vitalityID > b.vitalityID)
		{
			return 1;
		}
		return 0;
	}
}
