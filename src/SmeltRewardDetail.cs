/*
 * Shows a melt response. The first reward views get the returned items and the rest are hidden,
 * the grid is asked to relayout, and both count labels show the response result.
 */
using UnityEngine;

public class SmeltRewardDetail : MonoBehaviour 
{
    public GeneralItem[] theRewardGeneralItems;
    public UILabel rewardACountLabel;
    public UILabel rewardBCountLabel;
    public UIGrid smeltRewardUIGrid;

    public void ApplyInfo(C_MeltResponse response)
    {
        Debug.Log ("response itemList.Count " + response.itemList.Count);
        HideRewardItem();
        for (int i = 0; i < theRewardGeneralItems.Length; i++) 
        {
            
            // Example: with 8 views and 3 items, views 0 to 2 are filled and views 3 to 7 are
            // hidden. HideRewardItem above has already hidden them all.
            if(i < response.itemList.Count)
            {
                theRewardGeneralItems[i].ApplyInfo(response.itemList[i]);
            }
            else
            {
                theRewardGeneralItems[i].Hide();
            }
        }     
        
        smeltRewardUIGrid.repositionNow = true;
        
        rewardACountLabel.text = response.result.ToString ();
        rewardBCountLabel.text = response.result.ToString ();
    }

    public void HideRewardItem()
    {
            
        for (int i = 0; i < theRewardGeneralItems.Length; i++) 
        {
            theRewardGeneralItems[i].Hide();
        }
    }
}
