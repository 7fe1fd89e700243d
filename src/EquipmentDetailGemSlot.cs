using UnityEngine;

/// <summary>
/// One gem socket on the equipment detail screen: the gem in it, or an empty socket of its colour
/// with a hint of what can be done (insert, merge and insert, energy short, no gem at all).
/// Clicking passes the socket number (from 0) to the detail panel.
/// </summary>
public class EquipmentDetailGemSlot : MonoBehaviour
{
    public EquipmentDetailPanel theEquipmentDetailPanel;
    public int gemSlotNo;

    public UISprite gemIcon;
    public UISprite emptySlotSprite;
    public GameObject insertAvailableMark;
    public GameObject compoundAvailableMark;
    public UILabel gemEssenceNeededLabel;

    /// <param name="gemItemID">The gem in the socket, 0 or less when empty.</param>
    /// <param name="gemColorID">The socket's colour from the gear's config.</param>
    public void ApplyInfo(int gemItemID, int gemColorID)
    {
        if (gemItemID > 0)
        {
            gemIcon.gameObject.SetActive(true);
            gemIcon.spriteName = gemItemID.ToString();
            emptySlotSprite.gameObject.SetActive(false);
        }
        else
        {
            gemIcon.gameObject.SetActive(false);
            emptySlotSprite.gameObject.SetActive(true);
            emptySlotSprite.spriteName = "GemSlot" + gemColorID;
        }
    }

    public void ApplyGemSlotState(EquipmentDetailPanel.GemSlotState state, int targetGemItemID, double gemEssenceNumNeeded)
    {
        insertAvailableMark.SetActive(state == EquipmentDetailPanel.GemSlotState.DirectInsertAvailable);
        compoundAvailableMark.SetActive(state == EquipmentDetailPanel.GemSlotState.CompoundAndInsertAvailable);

        if (state == EquipmentDetailPanel.GemSlotState.GemEssenceNotEnough)
        {
            gemEssenceNeededLabel.gameObject.SetActive(true);
            gemEssenceNeededLabel.text = HelperTools.TranslateDoubleToGString(gemEssenceNumNeeded);
        }
        else
        {
            gemEssenceNeededLabel.gameObject.SetActive(false);
        }
    }

    public void OnClick()
    {
        theEquipmentDetailPanel.OnGemSlotClicked(gemSlotNo);
    }
}
