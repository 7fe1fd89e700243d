using UnityEngine;

/// <summary>
/// The retinue's soul contract slot: the retinue bound to it, or an empty slot.
/// </summary>
public class RetinueDetailSoulContractRetinueSlot : MonoBehaviour
{
    public UISprite retinueIcon;
    public UILabel retinueLevelLabel;
    public GameObject emptyMark;

    /// <param name="retinueID">The bound retinue's ID, 0 when none (or no retinue).</param>
    public void ApplyInfo(C_Retinue targetRetinue, int retinueID)
    {
        C_Retinue bound = (targetRetinue != null && retinueID > 0) ? GameData.Instance.playerInfo.GetRetinue(retinueID) : null;

        retinueIcon.gameObject.SetActive(bound != null);
        retinueLevelLabel.gameObject.SetActive(bound != null);
        emptyMark.SetActive(bound == null);

        if (bound != null)
        {
            retinueIcon.spriteName = bound.ItemID.ToString();
            retinueLevelLabel.text = bound.LV.ToString();
        }
    }
}
