using UnityEngine;

/// <summary>
/// Offers to merge the lesser gem of a socket's colour up to the gem the socket needs, paying the
/// difference of their gem values in energy. The merged gem is then inlaid by the detail panel
/// when the server's reply comes (EquipmentDetailPanel.OnGemComposeResult).
/// </summary>
public class EquipmentDetailGemCompoundPanel : UIBasePopUpPanel
{
    public UISprite lesserGemIcon;
    public UISprite targetGemIcon;
    public UILabel lesserGemNameLabel;
    public UILabel targetGemNameLabel;
    public UILabel gemEssenceCostLabel;
    public UILabel gemEssenceOwnedLabel;

    private int targetGemItemIDCache;
    private double gemEssenceCostCache;

    public void PopUp(int targetGemItemID, int lesserGemItemID, int gemColorID)
    {
        targetGemItemIDCache = targetGemItemID;

        ItemConfigManager.ItemConfig targetConfig = ItemConfigManager.GetItemConfig(targetGemItemID);
        ItemConfigManager.ItemConfig lesserConfig = ItemConfigManager.GetItemConfig(lesserGemItemID);
        gemEssenceCostCache = targetConfig.gemValue - lesserConfig.gemValue;

        gameObject.SetActive(true);
        PlayPopUpAnimation();

        lesserGemIcon.spriteName = lesserGemItemID.ToString();
        targetGemIcon.spriteName = targetGemItemID.ToString();
        lesserGemNameLabel.text = lesserConfig.name;
        targetGemNameLabel.text = targetConfig.name;
        gemEssenceCostLabel.text = HelperTools.TranslateDoubleToGString(gemEssenceCostCache);
        gemEssenceOwnedLabel.text = HelperTools.TranslateDoubleToGString(GameData.Instance.playerInfo.Energy);
    }

    public void OnCompoundBtnClicked()
    {
        GameMain.instance.EnterWaitServerPanel();
        NetSender.instance.SEND_DIAMOND_COMPOSE(targetGemItemIDCache, 1);
    }

    public void OnCloseBtnClicked()
    {
        PlayCloseAnimation();
    }

    public void Close()
    {
        gameObject.SetActive(false);
    }

    public override void OnCloseAnimationFinished()
    {
        base.OnCloseAnimationFinished();
        gameObject.SetActive(false);
    }
}
