/*
 * Relic palace screen with three tabs: mining, relic bag and shop. Setting RecentState toggles the
 * tab roots and selection marks and reloads the mining or bag tab. The shop tab switches only
 * after the server answers the opening refresh request, and that response handler fills it.
 * ApplyInfo opens on mining and updates the relic spirit label.
 */
using UnityEngine;

public class RelicPalacePanel : MonoBehaviour
{
	public RPPanelRelicSpiritMiningRoot theSCMiningRoot;
	public RPPanelRelicPackageRoot theRelicPackageRoot;
	public RPPanelRelicShopRoot theRelicShopRoot;
	public GameObject SCMinintSelectedMark;
	public GameObject RelicPackageSelectedMark;
	public GameObject RelicShopSelectedMark;

	public UILabel theRelicSpiritNumLabel;


	public enum RelicPalaceState
	{
		SCMining,
		RelicPackage,
		RelicShop,
	}
	private RelicPalaceState _recentState;
	/// <summary>
	/// Every assignment reapplies the state even when it is unchanged, so selecting the current tab
	/// again reloads its content.
	/// </summary>
	public RelicPalaceState RecentState
	{
		get
		{
			return _recentState;
		}
		set
		{
			_recentState = value;
			ApplyState();
		}
	}


    public void ApplyInfo()
	{
		RecentState = RelicPalaceState.SCMining;

		RefreshRelicSpiritNum();
	}

	public void ApplyRecentFilter()
    {
		theRelicPackageRoot.ApplyRecentFilter();
    }

	public void OnSaintCrystalMiningBtnClicked()
	{
		RecentState = RelicPalaceState.SCMining;
	}

	public void OnRelicPackageBtnClicked()
	{
		RecentState = RelicPalaceState.RelicPackage;
	}

	public void OnRelicShopBtnClicked()
	{
		GameMain.instance.EnterWaitServerPanel();
		// Passes true, unlike the shop's own refresh buttons, which pass false.
		NetSender.instance.SendSecretStoreRefresh(5, true, 1);
	}
	public void OnRelicShopResponse(C_SecretStoreRefreshResponse inputResponse)
	{
		RecentState = RelicPalaceState.RelicShop;
		theRelicShopRoot.ApplyInfo(inputResponse);
	}

	public void OnReturnBtnClicked()
	{
		// Return first backs out of the statue-change view into the mining main view, and only
		// leaves the screen otherwise.
		if (RecentState == RelicPalaceState.SCMining && theSCMiningRoot.recentState == RPPanelRelicSpiritMiningRoot.SCMiningState.ChangeStatueState)
		{
			theSCMiningRoot.ShiftToMainRoot();
		}
		else
		{
			UIMain.Instance.ReturnToLastUIState();
		}
	}


    public void ApplyState()
	{
        if (RecentState == RelicPalaceState.SCMining)
        {
			theSCMiningRoot.gameObject.SetActive(true);
			theRelicPackageRoot.gameObject.SetActive(false);
			theRelicShopRoot.gameObject.SetActive(false);
			SCMinintSelectedMark.SetActive(true);
			RelicPackageSelectedMark.SetActive(false);
			RelicShopSelectedMark.SetActive(false);
			theSCMiningRoot.ApplyInfo();
		}
        else if (RecentState == RelicPalaceState.RelicPackage)
        {
			theSCMiningRoot.gameObject.SetActive(false);
			theRelicPackageRoot.gameObject.SetActive(true);
			theRelicShopRoot.gameObject.SetActive(false);
			SCMinintSelectedMark.SetActive(false);
			RelicPackageSelectedMark.SetActive(true);
			RelicShopSelectedMark.SetActive(false);
			theRelicPackageRoot.ApplyInfo();
		}
        else if (RecentState == RelicPalaceState.RelicShop)
        {
			theSCMiningRoot.gameObject.SetActive(false);
			theRelicPackageRoot.gameObject.SetActive(false);
			theRelicShopRoot.gameObject.SetActive(true);
			SCMinintSelectedMark.SetActive(false);
			RelicPackageSelectedMark.SetActive(false);
			RelicShopSelectedMark.SetActive(true);
		}
	}

	public void SimplyRefreshTargetInstID(int targetInstID)
	{
		theRelicPackageRoot.SimplyRefreshTargetInstID(targetInstID);
	}

	public void RefreshRelicSpiritNum()
	{
		theRelicSpiritNumLabel.text = GameData.Instance.playerInfo.relicSpirit.ToString();
	}

	public GameObject descriptionPopUp;
	public void OnDescriptionBtnClicked()
	{
		descriptionPopUp.SetActive(true);
	}

	public void OnDescriptionPopUpCloseBtnClicked()
    {
		descriptionPopUp.SetActive(false);
	}
}
