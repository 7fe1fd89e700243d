using UnityEngine;

/// <summary>
/// The reborn view of the smelt screen: what the player holds of the resources a rebirth gives
/// back, and, after a rebirth, what it gave back (the items go to the get-item popup).
/// </summary>
public class RebornSmeltDetail : MonoBehaviour
{
    public UILabel goldLabel;
    public UILabel energyLabel;
    public UILabel runeManaLabel;

    public GameObject rebornRewardRoot;
    public UILabel rewardGoldLabel;
    public UILabel rewardEnergyLabel;
    public UILabel rewardRuneManaLabel;

    public void ApplyInfo(C_PlayerInfo targetPlayerInfo)
    {
        ShowOwned(targetPlayerInfo);
        rebornRewardRoot.SetActive(false);
    }

    public void ApplyRebornReward(C_RebirthResponse rebirthResponse)
    {
        rebornRewardRoot.SetActive(true);
        rewardGoldLabel.text = HelperTools.TranslateDoubleToGString(rebirthResponse.gold);
        rewardEnergyLabel.text = HelperTools.TranslateDoubleToGString(rebirthResponse.energy);
        rewardRuneManaLabel.text = HelperTools.TranslateDoubleToGString(rebirthResponse.runeMana);

        if (rebirthResponse.getItemList.Count > 0)
        {
            UIMain.Instance.PopUpGetItemPanel(rebirthResponse.getItemList);
        }

        ShowOwned(GameData.Instance.playerInfo);
    }

    private void ShowOwned(C_PlayerInfo playerInfo)
    {
        goldLabel.text = HelperTools.TranslateDoubleToGString(playerInfo.Gold);
        energyLabel.text = HelperTools.TranslateDoubleToGString(playerInfo.Energy);
        runeManaLabel.text = HelperTools.TranslateDoubleToGString(playerInfo.runeMana);
    }

    public void OnCloseRewardBtnClicked()
    {
        rebornRewardRoot.SetActive(false);
    }
}
