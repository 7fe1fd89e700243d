/*
 * Shop view of the damage ladder. ApplyInfo passes the store response to the item list and shows
 * damage token and refresh stone counts. The refresh button spends a refresh stone if there is
 * one, else asks to spend 20 diamonds, else opens the diamond shortfall popup. Each path that
 * refreshes ends in the same server request.
 */
using System;
using UnityEngine;

public class LadderShopDetail : MonoBehaviour
{
	public UILabel currencyNumLabel;

	public SecretShopItemRoot theSecretShopItemRoot;

	public UILabel refreshStone200003NumLabel;

	public double refreshStoneNumCache;

	public void ApplyInfo(C_SecretStoreRefreshResponse result)
	{
		this.theSecretShopItemRoot.ApplyInfo(result);
		this.currencyNumLabel.text = GameData.Instance.playerInfo.damageToken.ToString();
		this.refreshStoneNumCache = (double)GameData.Instance.playerInfo.GetItemNum(22);
		this.refreshStone200003NumLabel.text = this.refreshStoneNumCache.ToString();
	}

	public void OnRefreshBtnClicked()
	{
		// The cached count is set in ApplyInfo and updated by DamageLadderPanel after purchases.
		if (this.refreshStoneNumCache > 0.0)
		{
			this.OnRefreshBtnImpl();
		}
		else if (GameData.Instance.playerInfo.Diamond >= 20)
		{
			// The request is sent only if the player confirms, through the callback.
			UIMain.Instance.PopUpMessageBox(LSCManager.GetLS(LSInfo.刷新), LSCManager.GetLS(LSInfo.您是否要花费20钻石刷新商品), new Action(this.OnRefreshBtnImpl), null);
		}
		else
		{
			// Passes the shortfall, e.g. 15 diamonds gives 5.
			UIMain.Instance.theVIPHoneyTrapPanel.PopUpDiamondNotEnough(20 - GameData.Instance.playerInfo.Diamond);
		}
	}

	private void OnRefreshBtnImpl()
	{
		GameMain.instance.EnterWaitServerPanel();
		NetSender.instance.SendSecretStoreRefresh(3, false, 1);
	}
}
