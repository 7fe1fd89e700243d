/*
 * Main damage ladder screen. ApplyInfo fills rank, best damage, coin and boss display from the
 * enter response and shows the main view. Ranking and shop views open in two steps: a button shows
 * the wait panel and sends a request, and the server's reply comes back through ApplyRankList or
 * FadeToLadderShopStateImpl, which switch the view and fill it. Reward and description views
 * switch at once. View switching just turns child roots on or off.
 */
using UnityEngine;

public class DamageLadderPanel : MonoBehaviour
{
	public enum LadderState
	{
		MainState,
		LadderRankingState,
		LadderShopState,
		LadderRewardState,
		LadderDescriptionState
	}

	public UILabel maxDamageLabel;

	public UILabel myRankingLabel;

	public UILabel ladderCoinLabel;

	public UILabel bossNameLabel;

	public UISprite bossType;

	public UITexture bossTexture;

	public UILabel bossLevel;

	public GameObject theMainRoot;

	public LadderRankingDetail theLadderRankingDetail;

	public LadderShopDetail theLadderShopDetail;

	public LadderRewardDetail theLadderRewardDetail;

	public DamageLadderDescriptionRoot theLadderDescriptionDetailPanel;

	public void ApplyInfo(C_DamageLadderEnterResponse proto)
	{
		this.maxDamageLabel.text = HelperTools.TranslateDoubleToGString(proto.damage);
		// A rank of 0 means not ranked and shows localized text instead of a number.
		this.myRankingLabel.text = ((proto.rank != 0) ? proto.rank.ToString() : LSCManager.GetLS(LSInfo.未上榜));
		// The reward view gets the same rank, including 0, which it also treats as unranked.
		this.theLadderRewardDetail.ApplyInfo(proto.rank);
		this.ladderCoinLabel.text = GameData.Instance.playerInfo.damageToken.ToString();
		// The boss ID is stored in the shared game data as well as used here for display.
		GameData.Instance.damageLadderEnemyID = proto.bossID;
		Debug.LogWarning("DamageLadderPanel ApplyInfo bossID = " + proto.bossID.ToString());
		BossConfigManager.BossConfig bossConfig = BossConfigManager.GetBossConfig(proto.bossID);
		this.bossNameLabel.text = bossConfig.name;
		this.bossType.spriteName = bossConfig.smallEnemyType.ToString();
		HelperTools.SetRetinueTextures(bossConfig.relatedPrefab, this.bossTexture);
		// The boss level label shows the player's level, not a value from the boss config.
		this.bossLevel.text = GameData.Instance.playerInfo.Lv.ToString();
		this.FadeToLadderState(DamageLadderPanel.LadderState.MainState);
	}

	public void BeganFightingClick()
	{
		GameMain.instance.EnterWaitServerPanel();
		NetSender.instance.SendStartDamageLadder();
	}

	private void BuyLadderTimes()
	{
		GameMain.instance.EnterWaitServerPanel();
		NetSender.instance.SendBuyTimes(4);
	}

	/// <summary>
	/// Only sends the request; the ranking view opens in ApplyRankList when the reply arrives.
	/// </summary>
	public void FadeToLadderRankingState()
	{
		GameMain.instance.EnterWaitServerPanel();
		NetSender.instance.SendRankList(1);
	}

	/// <summary>
	/// Only sends the request; the view opens in FadeToLadderShopStateImpl when the reply arrives.
	/// </summary>
	public void FadeToLadderShopState()
	{
		GameMain.instance.EnterWaitServerPanel();
		// Same store request as the shop's refresh button in LadderShopDetail, except the middle
		// argument is true here and false there.
		NetSender.instance.SendSecretStoreRefresh(3, true, 1);
	}

	public void FadeToLadderShopStateImpl(C_SecretStoreRefreshResponse result)
	{
		this.FadeToLadderState(DamageLadderPanel.LadderState.LadderShopState);
		this.theLadderShopDetail.ApplyInfo(result);
	}

	public void FadeToLadderRewardState()
	{
		this.FadeToLadderState(DamageLadderPanel.LadderState.LadderRewardState);
	}

	public void FadeToLadderDescriptionState()
	{
		this.FadeToLadderState(DamageLadderPanel.LadderState.LadderDescriptionState);
		this.theLadderDescriptionDetailPanel.PlayPopUpAnimation();
	}

	public void ReturnClick()
	{
		this.FadeToLadderState(DamageLadderPanel.LadderState.MainState);
	}

	public void OnReturnClick()
	{
		UIMain.Instance.ReturnToLastUIState();
	}

	/// <summary>
	/// No fade is played; the switch happens at once through EnterLadderState.
	/// </summary>
	public void FadeToLadderState(DamageLadderPanel.LadderState targetState)
	{
		this.EnterLadderState(targetState);
	}

	public void ApplyRankList(C_RankListResponse result)
	{
		this.FadeToLadderState(DamageLadderPanel.LadderState.LadderRankingState);
		this.theLadderRankingDetail.ApplyInfo(result);
	}

	/// <summary>
	/// Exactly the root that matches the state is turned on and the other three off; the shop
	/// detail is not among them, so LadderShopState hides all four.
	/// </summary>
	private void EnterLadderState(DamageLadderPanel.LadderState targetState)
	{
		this.theMainRoot.SetActive(targetState == DamageLadderPanel.LadderState.MainState);
		this.theLadderRankingDetail.gameObject.SetActive(targetState == DamageLadderPanel.LadderState.LadderRankingState);
		this.theLadderRewardDetail.gameObject.SetActive(targetState == DamageLadderPanel.LadderState.LadderRewardState);
		this.theLadderDescriptionDetailPanel.gameObject.SetActive(targetState == DamageLadderPanel.LadderState.LadderDescriptionState);
	}

	public void OnServerConfirmed(C_SecretStoreBuyItemResponse result)
	{
		this.theLadderShopDetail.theSecretShopItemRoot.OnServerConfirmed(result);
		this.theLadderShopDetail.currencyNumLabel.text = GameData.Instance.playerInfo.damageToken.ToString();
		// Item 22's count is the same value LadderShopDetail shows as its refresh stone count, and
		// it is refreshed here after a purchase.
		this.theLadderShopDetail.refreshStoneNumCache = (double)GameData.Instance.playerInfo.GetItemNum(22);
		this.theLadderShopDetail.refreshStone200003NumLabel.text = this.theLadderShopDetail.refreshStoneNumCache.ToString();
		this.ladderCoinLabel.text = GameData.Instance.playerInfo.damageToken.ToString();
	}

	public void RefreshScreen()
	{
		this.ladderCoinLabel.text = GameData.Instance.playerInfo.damageToken.ToString();
	}
}
