/*
 * Switches the smelt screen between the normal smelt view, the rebirth smelt view and a
 * description overlay. It also forwards melt and rebirth server responses to the view that shows
 * them.
 */
using UnityEngine;

public class SmeltPanel : MonoBehaviour 
{
    public SmeltDetail smeltRoot;
    public RebornSmeltDetail theRebornSmeltDetail;
    public MeltDescriptionDetail theMeltDescriptionDetail;

    /// <summary>
    /// Shows the normal smelt view with the other two hidden, and resets its slots to empty.
    /// </summary>
    public void ApplyInfo()
    {
        smeltRoot.gameObject.SetActive (true);
        theRebornSmeltDetail.gameObject.SetActive (false);
        theMeltDescriptionDetail.gameObject.SetActive (false);

        smeltRoot.ApplyInfo();
    }
    
    public void ApplyMeltReward(C_MeltResponse response)
    {
        smeltRoot.ApplyMeltReward(response);
    }

    public void ApplyRebornReward(C_RebirthResponse rebirthResponse)
    {
        theRebornSmeltDetail.ApplyRebornReward(rebirthResponse);
    }
    
    public void BeginSmelt()
    {

    }

    //click icon to display description
    public void SmeltActivityDescript()
    {
        // Both description buttons open the same description panel.
        theMeltDescriptionDetail.gameObject.SetActive (true);
        
    }

    public void RebirthActivityDescript()
    {
        theMeltDescriptionDetail.gameObject.SetActive (true);
        
    }

    //activity close button to hide description
    public void CloseActivityDescript()    
    {
        theMeltDescriptionDetail.gameObject.SetActive (false);
    }   
    

    //jump to rebornSmelt panel
    public void    OpenRebornSmelt()
    {
        smeltRoot.gameObject.SetActive(false);
        // The rebirth view is activated before it is filled from the player's data.
        theRebornSmeltDetail.gameObject.SetActive(true);
        
        theRebornSmeltDetail.ApplyInfo (GameData.Instance.playerInfo );
    }


    //jump to normal smelt panel
    public void OpenSmelt()
    {
        // ApplyInfo already sets these two states; the lines after it repeat them.
        ApplyInfo();
        theRebornSmeltDetail.gameObject.SetActive (false);
        smeltRoot.gameObject.SetActive (true);
    }

    public void ReturnClick()
    {
        UIMain.Instance.ReturnToLastUIState ();
    }

}
