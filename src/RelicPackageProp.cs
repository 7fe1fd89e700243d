/*
 * One cell of the relic bag grid. RelicItemPropData carries the relic, and the prop draws it
 * through GeneralItem, showing an equipped label when a retinue holds it and a new mark from its
 * isNew flag. A click clears isNew on the relic object itself and opens the relic detail popup.
 */
using UnityEngine;


public class RelicItemPropData : ImprovedUICustomPropData
{
    public C_Relic relic;
}


public class RelicPackageProp : ImprovedUICustomProp
{
    public UILabel equippedLabel;

    public GeneralItem theGeneralItem;

    public GameObject newMark;

    private C_Relic relicCache;


    public void ApplyInfo(C_Relic inputRelic)
    {
        relicCache = inputRelic;
        theGeneralItem.ApplyInfo(inputRelic);

        if (inputRelic.relatedRetinueID > 0) equippedLabel.gameObject.SetActive(true);
        else equippedLabel.gameObject.SetActive(false);

        newMark.SetActive(inputRelic.isNew);
    }

    public void Refresh()
	{
        ApplyInfo(relicCache);
	}

    public void OnClick()
	{
        relicCache.isNew = false;
        newMark.SetActive(false);

        // Inside the relic palace, the popup gets no retinue and slot 0. Elsewhere it gets the
        // retinue being edited and the package panel's slot ID, which tie the detail to that
        // retinue's slot.
        if (UIMain.Instance.RecentUISTate == UIState.RelicPalaceState)
        {
            UIMain.Instance.theRelicDetailPopUp.PopUp(relicCache, null, 0, TipsFromScreenType.RelicFromRelicPalace);
        }
        else
        {
            UIMain.Instance.theRelicDetailPopUp.PopUp(relicCache, UIMain.Instance.theRetinueDetailPanel.OperatingRetinueCache, UIMain.Instance.theRelicPackagePanel.slotID, TipsFromScreenType.RelicFromRelicPackage);
        }
    }


    protected override void ApplyInfo()
    {
        // Called by the base class. The cast assumes RelatedPropData was built by
        // RelicPackagePropRoot as a RelicItemPropData.
        RelicItemPropData data = RelatedPropData as RelicItemPropData;
        ApplyInfo(data.relic);
    }
}
