/*
 * Shows the player's relic bag with position, rarity and type dropdown filters, rebuilding their
 * choices from config tables and listing matching relics in sorted order. ApplyInfo resets every
 * filter and can lock the position filter to one slot. Each filter change re-reads all three
 * popups' data and refilters. The value -1 means "no filter" throughout. The filtered result is
 * kept in finalRelicList, which the one-click dispose reads, so disposal only considers the relics
 * currently listed.
 */
using System.Collections.Generic;
using UnityEngine;

public class RPPanelRelicPackageRoot : MonoBehaviour
{
	public UIPopupList thePositionFilter;
	public UILabel postionFilterLabel;
	public UIPopupList theRarityFilter;
	public UILabel rarityFilterLabel;
	public UIPopupList theTypeFilter;
	public UILabel typeFilterLabel;   
	public RelicPackagePropRoot theRelicPackagePropRoot;
	public GameObject relicDisposePopUp;


	private bool everInit;
	/// <summary>
	/// -1 means no slot lock; any other value restricts the position popup to that slot's entry.
	/// </summary>
	private int slotIDForceFilter = -1;
	private List<C_Relic> finalRelicList = new List<C_Relic>();



	public void ApplyInfo()
    {
		slotIDForceFilter = -1;
		ApplyInfoImpl();
	}

	public void ApplyInfo(int inputSlotID)
    {
		slotIDForceFilter = inputSlotID;
		ApplyInfoImpl();
	}
	private void ApplyInfoImpl()
    {
		
		Debug.LogError("slotIDForceFilter = " + slotIDForceFilter);
		thePositionFilter.Clear();

		// Without a lock, the popup offers "all positions" plus every configured position. With a
		// lock, only the matching position is added. If no config ID matches, the label falls back
		// to the "all positions" text.
		if (slotIDForceFilter == -1)
		{
			thePositionFilter.AddItem(LSCManager.GetLS(LSInfo.全部部位), -1);
			foreach (KeyValuePair<int, RelicConfigManager.RelicPosConfig> KVP in RelicConfigManager.relicPosConfigDic)
			{
				thePositionFilter.AddItem(KVP.Value.positionName, KVP.Value.ID);
			}

			thePositionFilter.Set(LSCManager.GetLS(LSInfo.全部部位), false);
			postionFilterLabel.text = LSCManager.GetLS(LSInfo.全部部位);
		}
		else
        {
			string currentLabel = LSCManager.GetLS(LSInfo.全部部位);
			foreach(KeyValuePair<int, RelicConfigManager.RelicPosConfig> KVP in RelicConfigManager.relicPosConfigDic)
            {
                if (KVP.Value.ID == slotIDForceFilter)
                {
					thePositionFilter.AddItem(KVP.Value.positionName, KVP.Value.ID);
					currentLabel = KVP.Value.positionName;
				}
            }

			thePositionFilter.Set(currentLabel, false);
			postionFilterLabel.text = currentLabel;
		}


		theRarityFilter.Clear();
		theRarityFilter.AddItem(LSCManager.GetLS(LSInfo.全部品质), -1);
		List<int> existingRarityList = new List<int>();
		// Collects each distinct relicRank from the level config in first-seen order, so a rank
		// shared by many levels appears once.
		foreach (KeyValuePair<int, RelicConfigManager.RelicLevelConfig> KVP in RelicConfigManager.relicLevelConfigDic)
		{
			if (existingRarityList.Contains(KVP.Value.relicRank) == false) existingRarityList.Add(KVP.Value.relicRank);
		}
		for (int i = 0; i < existingRarityList.Count; i++)
		{
			string rarityName = HelperTools.GetRarityChineseName(existingRarityList[i]);
			theRarityFilter.AddItem(rarityName, existingRarityList[i]);
		}

		theTypeFilter.Clear();
		theTypeFilter.AddItem(LSCManager.GetLS(LSInfo.全部类型), -1);
		// Adds one entry per relic config under its typeID; configs sharing a typeID each add
		// their own entry.
		foreach (KeyValuePair<int, RelicConfigManager.RelicConfig> KVP in RelicConfigManager.relicConfigDic)
		{
			theTypeFilter.AddItem(KVP.Value.name, KVP.Value.typeID);
		}

		theRarityFilter.Set(LSCManager.GetLS(LSInfo.全部品质), false);
		theTypeFilter.Set(LSCManager.GetLS(LSInfo.全部类型), false);
		rarityFilterLabel.text = LSCManager.GetLS(LSInfo.全部品质);
		typeFilterLabel.text = LSCManager.GetLS(LSInfo.全部类型);

		// Starts with only the slot lock applied; rarity and type begin at -1.
		ApplyFilter(slotIDForceFilter, -1, -1);
	}

	public void ApplyRecentFilter()
    {
		ApplyFilter(GetData(thePositionFilter.data),
			GetData(theRarityFilter.data),
			GetData(theTypeFilter.data));
	}
	public void ApplyFilter(int positionFilter, int rarityFilter, int typeFilter)
	{
		List<C_Relic> originalRelicList = GameData.Instance.playerInfo.relicPackageList;

		finalRelicList.Clear();
		for (int i = 0; i < originalRelicList.Count; i++)
		{
			// A filter value of -1 lets every relic pass that criterion.
			bool positionPass = (originalRelicList[i].position == positionFilter) || positionFilter == -1;
			bool rarityPass = (originalRelicList[i].rank == rarityFilter) || rarityFilter == -1;
			bool typePass = (originalRelicList[i].type == typeFilter) || typeFilter == -1;

			if (positionPass && rarityPass && typePass) finalRelicList.Add(originalRelicList[i]);
		}
		finalRelicList.Sort(SortRelicByRiver);

		theRelicPackagePropRoot.ApplyInfo(finalRelicList);
	}

	/// <summary>
	/// Sorts by higher rank first, then higher lv, higher star, lower position, lower type and
	/// finally lower instID. For example, rank 5 lv 10 comes before rank 5 lv 3.
	/// </summary>
	public static int SortRelicByRiver(C_Relic a, C_Relic b)
    {
        if (a.rank != b.rank) return b.rank.CompareTo(a.rank);
        else if (a.lv != b.lv) return b.lv.CompareTo(a.lv);
        else if (a.star != b.star) return b.star.CompareTo(a.star);
        else if (a.position != b.position) return a.position.CompareTo(b.position);
        else if (a.type != b.type) return a.type.CompareTo(b.type);
        else return a.instID.CompareTo(b.instID);
    }

    public void positionFilterNotify()
	{
		postionFilterLabel.text = thePositionFilter.value;
		ApplyFilter(GetData(thePositionFilter.data),
			GetData(theRarityFilter.data),
			GetData(theTypeFilter.data));
	}
	public void rarityFilterNotify()
	{
		rarityFilterLabel.text = theRarityFilter.value;
		ApplyFilter(GetData(thePositionFilter.data),
			GetData(theRarityFilter.data),
			GetData(theTypeFilter.data));
	}
	public void typeFilterNotify()
	{
		typeFilterLabel.text = theTypeFilter.value;
		ApplyFilter(GetData(thePositionFilter.data),
			GetData(theRarityFilter.data),
			GetData(theTypeFilter.data));
	}
	/// <summary>
	/// Popup data holds the int given to AddItem. A null value maps to -1, the same as the "all"
	/// entries.
	/// </summary>
	private int GetData(System.Object targetObject)
    {
		if (targetObject != null) return (int)targetObject;
		else return -1;
    }


	public void SimplyRefreshTargetInstID(int targetInstID)
    {
		theRelicPackagePropRoot.SimplyRefreshTargetInstID(targetInstID);
    }





	public void OnOneBtnDisposeBtnClicked()
    {
		string message = LSCManager.GetLS(LSInfo.您正要分解当前筛选条件下所有传奇及传奇品质以下的圣物_您确定要这么做吗);
		UIMain.Instance.PopUpMessageBox(LSCManager.GetLS(LSInfo.提示), message, OnOneBtnDisposeBtnClickedImpl, null);
	}
	/// <summary>
	/// Gathers the listed relics with rank at most 6 that no retinue holds (relatedRetinueID not
	/// positive) and sends them in one decomposition request. Nothing is sent when none qualify.
	/// </summary>
	private void OnOneBtnDisposeBtnClickedImpl()
    {
		List<int> targetInstIDList = new List<int>();
		for (int i = 0; i < finalRelicList.Count; i++)
        {
			if (finalRelicList[i].rank <= 6 && finalRelicList[i].relatedRetinueID <= 0)
            {
				targetInstIDList.Add(finalRelicList[i].instID);
            }
        }

		if (targetInstIDList.Count > 0)
        {
			GameMain.instance.EnterWaitServerPanel();
			NetSender.instance.SendRelicDecomposition(targetInstIDList);
		}
	}
}
