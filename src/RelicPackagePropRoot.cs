/*
 * Scrolling list behind the relic bag. It wraps each relic in a RelicItemPropData, resets the
 * scroll view and creates the props, and the base class then draws them from propDataArray.
 */
using System.Collections.Generic;
using UnityEngine;

public class RelicPackagePropRoot : ImprovedUICustomPropRoot
{
    public UIScrollView theScrollView;



    public override void Update()
    {
        base.Update();
    }

    public void ApplyInfo(List<C_Relic> inputRelicList)
    {
        propDataArray = new ImprovedUICustomPropData[inputRelicList.Count];
        for (int i = 0; i < propDataArray.Length; i++)
        {
            RelicItemPropData thePropData = new RelicItemPropData();
            thePropData.relic = inputRelicList[i];

            propDataArray[i] = thePropData;
        }

        // Scrolling is reset before the props are created, so each new filter result starts at the
        // top.
        theScrollView.ResetPosition();
        theScrollView.ClearOffset();

        CreateProp(inputRelicList.Count);
    }

    public void SimplyRefreshTargetInstID(int targetInstID)
	{
        // Swaps the data entry matching instID for the relic fetched again from player data, then
        // redraws without rebuilding the list or moving the scroll.
        for (int i = 0; i < propDataArray.Length; i++)
        {
            if ((propDataArray[i] as RelicItemPropData).relic.instID == targetInstID)
			{
                RelicItemPropData thePropData = new RelicItemPropData();
                thePropData.relic = GameData.Instance.playerInfo.GetRelic(targetInstID);
                propDataArray[i] = thePropData;
            }
		}

        RefreshUI();
    }


    public override void OnPropClicked(string clickedBtnName, ImprovedUICustomProp clickedProp)
    {
        return;
    }

    protected override void AfterCreateCustomProp()
    {
        return;
    }
}
