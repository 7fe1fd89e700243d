/*
 * Mining tab of the relic palace. It shows the active statue with its level, experience bar and
 * effect, the relic spirit total, the belief-point and diamond exchange options with their next
 * costs, and the reset cost. Two sub-views, main and statue-change, are switched by the ShiftTo
 * methods. recentState records which one is shown, and RelicPalacePanel's return button reads it.
 * The mine, reset and statue-change response handlers call ApplyInfo, which rebuilds from GameData
 * and returns to the main view.
 */
using UnityEngine;

public class RPPanelRelicSpiritMiningRoot : MonoBehaviour
{
	public GameObject mainRoot;
	public GameObject resetFreeRoot;
	public GameObject costTicketRoot;
	public UILabel costTicketNumLabel;
	public UISprite statueIcon;
	public UILabel statueNameLabel;
	public UILabel statueAbilityLabel;
	public UISlider expSlider;
	public UILabel curExpLabel;
	public UILabel maxExpLabel;
	public UILabel curLevelLabel;
	public UILabel relicSpiritLabel;
	public GameObject beliefStillCanMineRoot;
	public UILabel beliefPtCostLabel;
	public GameObject beliefMineTimesMaxRoot;

	public GameObject diamondStillCanMineRoot;
	public UILabel diamondPtCostLabel;
	public GameObject diamondMineTimesMaxRoot;

	public UILabel recentBeliefPtNumLabel;

	public GameObject statueChangeRoot;
	public RPPanelRSMiningChangeStatuePropRoot theChangeStatuePropRoot;
	public enum SCMiningState
    {
		MainState,
		ChangeStatueState,
    }
	public SCMiningState recentState;


	public void ApplyInfo()
	{
		ShiftToMainRoot();


		// An empty statue list shows a message box and stops before any indexing, so the labels
		// below keep their old contents.
		if (GameData.Instance.playerInfo.relicPalaceInfo.relicStatueList.Count == 0)
        {
			Debug.LogError("UnExpected");
			UIMain.Instance.PopUpSingelBtnMessageBox("一个圣像都没有！", "这跟说好的不一样");
			return;
		}

		SetResetTimeInfo();
		// Shows the first statue flagged active, or the first in the list if none is active.
		C_RelicStatue targetStatue = GameData.Instance.playerInfo.relicPalaceInfo.relicStatueList[0];
		for (int i = 0; i < GameData.Instance.playerInfo.relicPalaceInfo.relicStatueList.Count; i++)
		{
			if (GameData.Instance.playerInfo.relicPalaceInfo.relicStatueList[i].isActive)
			{
				targetStatue = GameData.Instance.playerInfo.relicPalaceInfo.relicStatueList[i];
				break;
			}
		}

		TempleConfigManager.StatueExpConfig statueExpConfig = TempleConfigManager.GetStatueExpConfig(targetStatue.level);
		curExpLabel.text = HelperTools.TranslateDoubleToGString(targetStatue.curExp);
		maxExpLabel.text = HelperTools.TranslateDoubleToGString(statueExpConfig.levelUpExp);
		// The slider fraction is curExp over the level's levelUpExp. It is 0 when the config gives
		// 0, which avoids dividing by zero.
		expSlider.value = statueExpConfig.levelUpExp != 0 ? (float)(targetStatue.curExp / statueExpConfig.levelUpExp) : 0;
		curLevelLabel.text = targetStatue.level.ToString();


		TempleConfigManager.TempleStatueConfig templeStatueConfig = TempleConfigManager.GetTempleStatueConfig(targetStatue.ID);
		statueIcon.spriteName = templeStatueConfig.statueIcon;
		statueIcon.gameObject.GetComponent<Animation>().Play();
		statueNameLabel.text = templeStatueConfig.statueName;
		// Uses the same "|" substitution as the change-statue row: current effect, then
		// "(base+perLevel/level)".
		statueAbilityLabel.text = templeStatueConfig.statueEffectDesc.Replace("|", (templeStatueConfig.effectBaseValue + templeStatueConfig.effectLvUpValue * targetStatue.level).ToString() + string.Format("({0}+{1}/" + LSCManager.GetLS(LSInfo.级) + ")", templeStatueConfig.effectBaseValue, templeStatueConfig.effectLvUpValue));


		// The next exchange config is looked up by how many belief and diamond exchanges are
		// already done. A useTime of zero or less switches that option to its limit-reached view.
		TempleConfigManager.TempleConfig nextBeliefConfig = TempleConfigManager.GetTempleConfig(GameData.Instance.playerInfo.relicPalaceInfo.beliefExhchangeTimes);
		TempleConfigManager.TempleConfig nextDiamondConfig = TempleConfigManager.GetTempleConfig(GameData.Instance.playerInfo.relicPalaceInfo.diamondExchangeTimes);
		relicSpiritLabel.text = GameData.Instance.playerInfo.relicSpirit.ToString();
		beliefStillCanMineRoot.SetActive(nextBeliefConfig.useTime > 0);
		beliefMineTimesMaxRoot.SetActive(nextBeliefConfig.useTime <= 0);
		diamondStillCanMineRoot.SetActive(nextDiamondConfig.useTime > 0);
		diamondMineTimesMaxRoot.SetActive(nextDiamondConfig.useTime <= 0);
		// The [RRGGBB] prefix is an NGUI color tag. The cost is white when the player's belief
		// points cover it and red otherwise.
		beliefPtCostLabel.text = (GameData.Instance.playerInfo.beliefInfo.beliefPoint >= nextBeliefConfig.beliefPtCost ? "[FFFFFF]" : "[FF0000]") + HelperTools.TranslateDoubleToGString(nextBeliefConfig.beliefPtCost);
		diamondPtCostLabel.text = nextDiamondConfig.diamondCost.ToString();
		recentBeliefPtNumLabel.text = HelperTools.TranslateDoubleToGString(GameData.Instance.playerInfo.beliefInfo.beliefPoint);
	}



	public void OnBeliefPtMineBtnClicked()
	{
		GameMain.instance.EnterWaitServerPanel();
		NetSender.instance.SendRelicPalaceExchange(1);
	}
	public void OnDiamondMineBtnClicked()
	{
		GameMain.instance.EnterWaitServerPanel();
		NetSender.instance.SendRelicPalaceExchange(2);
	}


	public void SetResetTimeInfo()
	{
		// With zero resets used, the reset is free. Otherwise it shows a cost of 1 of item 50067,
		// in green when any is held and red when none is.
		if (GameData.Instance.playerInfo.relicPalaceInfo.resetTimes == 0)
        {
			resetFreeRoot.SetActive(true);
			costTicketRoot.SetActive(false);
        }
        else
        {
			resetFreeRoot.SetActive(false);
			costTicketRoot.SetActive(true);

			double curHavingTicketNum = GameData.Instance.playerInfo.GetItemNum(50067);
			string colorDye = (curHavingTicketNum <= 0) ? "[FF0000]" : "[00FF00]";
			costTicketNumLabel.text = string.Format(LSCManager.GetLS(LSInfo._枚_当前拥有_枚), colorDye + "1[-]", curHavingTicketNum);
		}
	}

	public void OnMineResponse(C_RelicSpiritExchangeResponse response)
    {
		// Pops a display of item 31 carrying the server's result string, then redraws the whole
		// tab.
		AttributeChangeManager.PopUpItemWithOverrideString(new C_Item() { ItemID = 31, type = 31, Num = 0 }, "+" + response.exchangeResultString);
		ApplyInfo();
    }

	public void OnChangeStatueBtnClicked()
    {
		ShiftToStatueChangeRoot();
    }

	public void ShiftToMainRoot()
    {
		recentState = SCMiningState.MainState;

		mainRoot.gameObject.SetActive(true);
		statueChangeRoot.gameObject.SetActive(false);
	}
	public void ShiftToStatueChangeRoot()
    {
		recentState = SCMiningState.ChangeStatueState;

		mainRoot.gameObject.SetActive(false);
		statueChangeRoot.gameObject.SetActive(true);

		// The list is rebuilt on each entry, so the active marks reflect the latest statue data.
		theChangeStatuePropRoot.ApplyInfo(GameData.Instance.playerInfo.relicPalaceInfo.relicStatueList);
	}


	public void OnResetBtnClicked()
    {
		GameMain.instance.EnterWaitServerPanel();
		NetSender.instance.SendRelicPalaceReset();
	}

	public void OnResetServerResponse()
    {
		UIMain.Instance.PopUpSelfDisappearPopUpPanel(LSCManager.GetLS(LSInfo.已重置));
		ApplyInfo();
    }


	public void OnChangeStatueResponse()
    {
		ApplyInfo();
	}
}
