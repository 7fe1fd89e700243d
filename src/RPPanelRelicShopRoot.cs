/*
 * Relic shop tab. It shows the shop items from a refresh response and the held count of item 22,
 * and picks the free or paid refresh button from the free-refresh flag. The three refresh buttons
 * send store 5 refresh requests that differ only in their last argument: 1, 2 or 3.
 */
using UnityEngine;

public class RPPanelRelicShopRoot : MonoBehaviour
{
	public SecretShopItemRoot theSecretShopItemRoot;
	public UILabel refreshStone200003NumLabel;
	private double refreshStoneNumCache;

	private SecretShopPanel.SecretShopType _recentShopType;


	public GameObject freeRefreshRoot;
	public GameObject CostRefreshStoneRefreshRoot;



	public void ApplyInfo(C_SecretStoreRefreshResponse inputResponse)
	{
		theSecretShopItemRoot.ApplyInfo(inputResponse);

		refreshStoneNumCache = GameData.Instance.playerInfo.GetItemNum(22);
		refreshStone200003NumLabel.text = refreshStoneNumCache.ToString();
		// The count shows white when at least one is held and red at zero.
		refreshStone200003NumLabel.color = refreshStoneNumCache > 0 ? Color.white : Color.red;

		_recentShopType = (SecretShopPanel.SecretShopType)inputResponse.storeID;


		SetRefreshInfo();
	}

	private void SetRefreshInfo()
	{
		Debug.LogError("SetRefreshInfo GameData.Instance.relicFreeRefresh = " + GameData.Instance.relicFreeRefresh);
		if (GameData.Instance.relicFreeRefresh)
        {
			freeRefreshRoot.SetActive(true);
			CostRefreshStoneRefreshRoot.SetActive(false);
        }
        else
        {
			freeRefreshRoot.SetActive(false);
			CostRefreshStoneRefreshRoot.SetActive(true);
		}
	}

	public void OnServerConfirmed(C_SecretStoreBuyItemResponse result)
	{
		theSecretShopItemRoot.OnServerConfirmed(result);
	}



	public void OnRefreshBtnClicked()
	{
		// A normal refresh needs either a held item or the free flag. The free flag is cleared
		// locally right after sending, so the buttons switch to the paid variant at once.
		if (refreshStoneNumCache > 0 || GameData.Instance.relicFreeRefresh)
		{
			GameMain.instance.EnterWaitServerPanel();
			NetSender.instance.SendSecretStoreRefresh(5, false, 1);

			if (GameData.Instance.relicFreeRefresh)
            {
				GameData.Instance.relicFreeRefresh = false;
				SetRefreshInfo();
			}
		}
	}
	public void OnGoldenRefreshBtnClicked()
	{
		// Unlike the normal refresh, this path does no local check of held items before sending.
		GameMain.instance.EnterWaitServerPanel();
		NetSender.instance.SendSecretStoreRefresh(5, false, 2);
	}
	public void OnAwesomeRefreshBtnClicked()
	{
		GameMain.instance.EnterWaitServerPanel();
		NetSender.instance.SendSecretStoreRefresh(5, false, 3);
	}
}
