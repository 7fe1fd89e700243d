using UnityEngine;

/// <summary>
/// One relic slot of a retinue (slotID is the relic position it holds); relicCache is the relic
/// worn there, or null.
/// </summary>
public class RetinueDetailRelicSlot : MonoBehaviour
{
    public int slotID;
    public UISprite relicIcon;
    public GameObject emptyMark;

    public C_Relic relicCache;

    public void ApplyInfo(C_Relic relic)
    {
        relicCache = relic;

        relicIcon.gameObject.SetActive(relic != null);
        emptyMark.SetActive(relic == null);

        if (relic != null)
        {
            relicIcon.spriteName = RelicConfigManager.GetRelicByType(relic.type).icon;
        }
    }
}
