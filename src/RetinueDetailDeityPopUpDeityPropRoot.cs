using UnityEngine;

/// <summary>
/// The deity slots of a retinue in the deity popup: each slot shows its deity's icon and name and
/// whether it is active.
/// </summary>
public class RetinueDetailDeityPopUpDeityPropRoot : MonoBehaviour
{
    // One entry per deity slot, in slot order.
    public UISprite[] deityIcons;
    public UILabel[] deityNameLabels;
    public GameObject[] activatedMarks;

    public void ApplyInfo(C_Retinue targetRetinue)
    {
        for (int i = 0; i < deityIcons.Length; i++)
        {
            C_GodHoodInfo info = null;
            if (targetRetinue.godHoodsInfo != null && i < targetRetinue.godHoodsInfo.godHoodInfoList.Count)
            {
                info = targetRetinue.godHoodsInfo.godHoodInfoList[i];
            }

            bool hasDeity = info != null && info.ID > 0;
            deityIcons[i].gameObject.SetActive(hasDeity);
            deityNameLabels[i].text = hasDeity ? DeityConfigManager.GetDeityConfig(info.ID).deityName : string.Empty;
            activatedMarks[i].SetActive(hasDeity && info.enabled);

            if (hasDeity)
            {
                deityIcons[i].spriteName = DeityConfigManager.GetDeityConfig(info.ID).deityIcon;
            }
        }
    }
}
