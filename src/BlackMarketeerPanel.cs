using UnityEngine;

/// <summary>
/// The black market screen: the pots to hit, the preview of what they hold and the reward popup.
/// Its parts reach it through UIMain.theBlackMarketeerPanel.
/// </summary>
public class BlackMarketeerPanel : MonoBehaviour
{
    public BlackMarketeerRewardPropRoot theBlackMarketeerRewardPropRoot;

    public BlackMarketeerPreviewItemRoot theBlackMarketeerPreviewItemRoot;

    public BlackMarketeerRewardPopUp theRewardPopUp;

    /// <summary>
    /// Shows the pots and the preview from the player's black market.
    /// </summary>
    public void ApplyInfo()
    {
        gameObject.SetActive(true);
        C_BlackMarketInfo info = GameData.Instance.playerInfo.blackMarketInfo;
        theBlackMarketeerRewardPropRoot.ApplyInfo(info);
        theBlackMarketeerPreviewItemRoot.ApplyInfo(info);
    }

    /// <summary>
    /// After a hit (isHitPot) or a capture: the pots redraw and the one that was asked pops its
    /// reward; the preview marks what is gone.
    /// </summary>
    public void OnServerConfirmed(bool isHitPot)
    {
        C_BlackMarketInfo info = GameData.Instance.playerInfo.blackMarketInfo;
        theBlackMarketeerRewardPropRoot.ApplyInfo(info, isHitPot);
        theBlackMarketeerPreviewItemRoot.ApplyInfo(info);
    }
}
