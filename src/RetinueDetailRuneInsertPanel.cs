/*
 * Asks whether to inlay a rune into a retinue's slot. PopUp caches the retinue, slot number and
 * rune ID, shows the rune's icon, name and owned count, and offers the inlay button only when
 * canInsert is true. The confirm handler builds its request from those cached values, so PopUp
 * must run before it.
 */
using UnityEngine;

/// <summary>
/// Asks whether to inlay an owned rune into a retinue's empty rune slot; confirming sends the
/// inlay request.
/// </summary>
public class RetinueDetailRuneInsertPanel : UIBasePopUpPanel
{
    public UISprite runeIcon;
    public UILabel runeNameLabel;
    public UILabel runeNumLabel;
    public GameObject insertBtn;

    /// <summary>
    /// Set only by PopUp and read by OnInsertBtnClicked.
    /// </summary>
    private C_Retinue targetRetinueCache;
    private int runeSlotNoCache;
    private int runeIDCache;

    /// <param name="canInsert">Whether the inlay button is offered.</param>
    public void PopUp(C_Retinue targetRetinue, int runeSlotNo, int runeID, bool canInsert)
    {
        targetRetinueCache = targetRetinue;
        runeSlotNoCache = runeSlotNo;
        runeIDCache = runeID;

        gameObject.SetActive(true);
        PlayPopUpAnimation();

        runeIcon.spriteName = runeID.ToString();
        runeNameLabel.text = ItemConfigManager.GetItemConfig(runeID).name;
        runeNumLabel.text = HelperTools.TranslateDoubleToGString(GameData.Instance.playerInfo.GetItemNum(runeID));
        insertBtn.SetActive(canInsert);
    }

    public void OnInsertBtnClicked()
    {
        // The wait panel goes up before the request is sent; this panel does not close itself
        // here.
        GameMain.instance.EnterWaitServerPanel();
        NetSender.instance.Send_RetinueRunesInLayRequest(targetRetinueCache.ItemID, runeSlotNoCache, runeIDCache);
    }

    public void OnCloseBtnClicked()
    {
        PlayCloseAnimation();
    }

    /// <summary>
    /// Hides at once, skipping the close animation that OnCloseBtnClicked plays.
    /// </summary>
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
