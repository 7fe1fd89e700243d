/*
 * Keeps the list of achievement IDs shown in the scroll view, one current entry per achievement
 * chain, and rebuilds the rows whenever that list changes. ApplyInfo stores the server data in
 * player info, builds the list from the achievement dictionary, sorts it and creates one
 * AchievementItemProp per ID. A claim takes two steps in order: a row registers its ID here before
 * sending, and RefreshAfterServerConfirmClaimReward later uses that ID to mark the item gotten and
 * replace it with the next item in its chain. Sorting and row filling both look up every listed ID
 * in GameData.Instance.playerInfo.achieveItemDic.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class AchievementItemPropRoot : UICustomPropRoot
{
	public AchievementPanel theAchievementPanel;
	public UIScrollView theScrollView;

	/// <summary>
	/// These are the IDs of the shown rows, in display order after sorting. The list is built on
	/// the first ApplyInfo and then kept, so later ApplyInfo calls only re-sort it and rebuild the
	/// rows.
	/// </summary>
	private List<int> rootAchievementItemList;

	/// <summary>
	/// Holds -1 until a row's claim button registers an ID.
	/// </summary>
	private int _operatingAchievementInfoID = -1;

	public void ApplyInfo(C_AchievementInfo inputAchievementInfo)
	{
		GameData.Instance.playerInfo.RefreshAchievementInfo(inputAchievementInfo);

		if (rootAchievementItemList == null)
			rootAchievementItemList = FindOutRootAchievementList();

		rootAchievementItemList.Sort(CompareAchievementItem);

		CreatePropUsingRootAchievementItemList();
	}

	private void CreatePropUsingRootAchievementItemList()
	{
		// Creating exactly Count rows first lets row i be filled from list entry i.
		CreateProp(rootAchievementItemList.Count);
		for (int i = 0; i < rootAchievementItemList.Count; i++)
		{
			customPropList[i].GetComponent<AchievementItemProp>().ApplyInfo(GameData.Instance.playerInfo.achieveItemDic[rootAchievementItemList[i]]);
		}
		theScrollView.ResetPosition();
	}

	/// <summary>
	/// Needs at least one row, and it clicks whichever row currently sorts first.
	/// </summary>
	public void Tutorial9_SimulateClickClaimRewardBtnOnFirstProp()
	{
		customPropList[0].GetComponent<AchievementItemProp>().OnClaimRewardBtnClicked();
	}

	public void Tutorial_SimulateClickClaimRewardBtnOnTargetAchievementID(int inputTargetAchievementID)
	{
		// Every row with a matching ID is clicked, and each click sends its own request.
		for (int i = 0; i < customPropList.Count; i++)
		{
			if (customPropList[i].GetComponent<AchievementItemProp>().achievementItemCache.id == inputTargetAchievementID)
			{
				customPropList[i].GetComponent<AchievementItemProp>().OnClaimRewardBtnClicked();
			}
		}
	}

	public void RegisterClaimRewardAchievementInfoID(int inputID)
	{
		_operatingAchievementInfoID = inputID;
	}

	public void RefreshAfterServerConfirmClaimReward(double nextItemCurNum)//nextItemCurNum 为0 表示服务器成就为空 用自动升级替代
	{
		C_AchievementItem currentRootAchievementItem = GameData.Instance.playerInfo.achieveItemDic[_operatingAchievementInfoID];
		currentRootAchievementItem.gotten = true;
		// Removing the claimed ID and adding its successor keeps one entry per chain. When the
		// chain has no next item in the dictionary, the list simply shrinks by one.
		rootAchievementItemList.Remove(currentRootAchievementItem.id);

		C_AchievementItem nextAchievementItem;
        if (GameData.Instance.playerInfo.achieveItemDic.TryGetValue(currentRootAchievementItem.nextAchievementID, out nextAchievementItem))
        {
			// A nonzero server count overrides the next item's progress, and achieved is
			// recomputed either way. For example, currentNum 12 against maxNum 10 gives achieved
			// true.
			if(nextItemCurNum != 0)
				nextAchievementItem.currentNum = nextItemCurNum;
			nextAchievementItem.achieved = nextAchievementItem.currentNum >= nextAchievementItem.maxNum;
            rootAchievementItemList.Add(nextAchievementItem.id);
        }

		rootAchievementItemList.Sort(CompareAchievementItem);

		CreatePropUsingRootAchievementItemList();
	}

	/// <summary>
	/// Walks each root item down its chain past items already gotten and keeps the first one not
	/// gotten. For example, root A gotten, then B gotten, then C not gotten adds C. A chain that
	/// runs out of dictionary entries while every item is gotten adds nothing.
	/// </summary>
	private List<int> FindOutRootAchievementList()
	{
		List<int> result = new List<int>();
		foreach (C_AchievementItem item in GameData.Instance.playerInfo.achieveItemDic.Values)
		{
			if (item.isRootAchievement)
			{
				C_AchievementItem tempCItem = item;

				while (tempCItem != null && tempCItem.gotten)
				{
					if (GameData.Instance.playerInfo.achieveItemDic.ContainsKey(tempCItem.nextAchievementID))
						tempCItem = GameData.Instance.playerInfo.achieveItemDic[tempCItem.nextAchievementID];
					else
						tempCItem = null;
				}

				if (tempCItem != null)
					result.Add(tempCItem.id);
			}
		}
		return result;
	}

	/// <summary>
	/// Gives each item a score: 1 if achieved, plus 0.5 for the six listed IDs. Higher scores sort
	/// first, and equal scores sort by ascending ID. The order is therefore achieved listed,
	/// achieved other, unachieved listed, then unachieved other. For example, unachieved 905 (0.5)
	/// sorts before unachieved 100 (0).
	/// </summary>
	private static int CompareAchievementItem(int id1, int id2) {
		C_AchievementItem achievementItem1 = GameData.Instance.playerInfo.achieveItemDic[id1];
		C_AchievementItem achievementItem2 = GameData.Instance.playerInfo.achieveItemDic[id2];
		if (achievementItem1 == null && achievementItem2 != null) return 1;
		if (achievementItem1 != null && achievementItem2 == null) return -1;

		float achieveValue1 = achievementItem1.achieved ? 1 : 0;
		float achieveValue2 = achievementItem2.achieved ? 1 : 0;
		if (achievementItem1.id == 901 || achievementItem1.id == 905 || achievementItem1.id == 907 ||
			achievementItem1.id == 2201 || achievementItem1.id == 2501 || achievementItem1.id == 3501) //这些是固定特殊位置的商人、王子成就
		{
			achieveValue1 += 0.5f;
		}
		if (achievementItem2.id == 901 || achievementItem2.id == 905 || achievementItem2.id == 907 ||
			achievementItem2.id == 2201 || achievementItem2.id == 2501 || achievementItem2.id == 3501) //这些是固定特殊位置的商人、王子成就
		{
			achieveValue2 += 0.5f;
		}
		if (achieveValue1 > achieveValue2)
		{
			return -1;
		}
		else if (achieveValue1 < achieveValue2)
		{
			return 1;
		}
		else
		{
			if (achievementItem1.id < achievementItem2.id)
			{
				return -1;
			}
			else if (achievementItem1.id > achievementItem2.id)
			{
				return 1;
			}
			else
			{
				return 0;
			}
		}
	}

	/// <summary>
	/// Returns the claim button of the row whose item ID equals the given ID. When no row matches,
	/// it returns this root's own transform.
	/// </summary>
	public Transform GetTransformForTutorialID(int inputTutorialID)
	{
		for (int i = 0; i < customPropList.Count; i++)
		{
			if (customPropList[i].GetComponent<AchievementItemProp>().achievementItemCache.id == inputTutorialID)
			{
				return customPropList[i].GetComponent<AchievementItemProp>().claimRewardBtn.transform;
			}
		}
		return transform;
	}
}
