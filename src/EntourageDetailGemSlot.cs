using UnityEngine;

/// <summary>
/// One rune slot on the retinue detail screen. runeSlotType is the item ID of the rune the slot
/// takes. A filled slot shows its rune and clicking it shows the rune's tips; an empty slot inlays
/// the rune when the player has it, or offers to compose it otherwise.
/// </summary>
public class EntourageDetailGemSlot : MonoBehaviour
{
    public EntourageDetailPanel theEntourageDetailPanel;
    public int runeSlotNo;

    public UISprite runeIcon;
    public UISprite emptySlotSprite;
    public GameObject insertAvailableMark;

    private int runeIDCache;
    private int runeSlotTypeCache;

    /// <param name="runeID">The rune in the slot; 0 or less when empty, -1 for no retinue.</param>
    /// <param name="runeSlotType">The rune item this slot takes; -1 for no retinue.</param>
    public void ApplyInfo(int runeID, int runeSlotType)
    {
        runeIDCache = runeID;
        runeSlotTypeCache = runeSlotType;

        if (runeID > 0)
        {
            runeIcon.gameObject.SetActive(true);
            runeIcon.spriteName = runeID.ToString();
            emptySlotSprite.gameObject.SetActive(false);
            insertAvailableMark.SetActive(false);
        }
        else
        {
            runeIcon.gameObject.SetActive(false);
            emptySlotSprite.gameObject.SetActive(true);
            insertAvailableMark.SetActive(runeSlotType > 0 && GameData.Instance.playerInfo.GetItemNum(runeSlotType) > 0);
        }
    }

    public void OnClick()
    {
        if (runeSlotTypeCache <= 0)
        {
            return;
        }

        if (runeIDCache > 0)
        {
            theEntourageDetailPanel.OnGemSlotClickedForAlreadyInLay(runeSlotNo, runeIDCache);
        }
        else if (GameData.Instance.playerInfo.GetItemNum(runeSlotTypeCache) > 0)
        {
            theEntourageDetailPanel.OnGemSlotClickedForInLay(runeSlotNo, runeSlotTypeCache);
        }
        else
        {
            theEntourageDetailPanel.OnGemSlotClickedForComposeGem(runeSlotNo, runeSlotTypeCache);
        }
    }
}
