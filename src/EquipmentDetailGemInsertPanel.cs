using UnityEngine;

/// <summary>
/// Asks whether to put an owned gem into an empty socket; confirming sends the inlay request
/// (the server numbers sockets from 1).
/// </summary>
public class EquipmentDetailGemInsertPanel : UIBasePopUpPanel
{
    public UISprite gemIcon;
    public UILabel gemNameLabel;
    public UILabel gemNumLabel;

    private C_Weapon targetWeaponCache;
    private int gemSlotNoCache;
    private int gemItemIDCache;

    /// <param name="gemSlotNo">The socket, from 0.</param>
    public void PopUp(C_Weapon targetWeapon, int gemSlotNo, int gemItemID)
    {
        targetWeaponCache = targetWeapon;
        gemSlotNoCache = gemSlotNo;
        gemItemIDCache = gemItemID;

        gameObject.SetActive(true);
        PlayPopUpAnimation();

        gemIcon.spriteName = gemItemID.ToString();
        gemNameLabel.text = ItemConfigManager.GetItemConfig(gemItemID).name;
        gemNumLabel.text = HelperTools.TranslateDoubleToGString(GameData.Instance.playerInfo.GetItemNum(gemItemID));
    }

    public void OnInsertBtnClicked()
    {
        GameMain.instance.EnterWaitServerPanel();
        NetSender.instance.SEND_WEAPON_DIMAND_INLAY(targetWeaponCache.ItemID, gemSlotNoCache + 1, gemItemIDCache);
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
