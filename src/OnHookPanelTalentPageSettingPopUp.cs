using UnityEngine;

/// <summary>
/// The hang-up panel's popup for the talent page used while hanging up.
/// </summary>
public class OnHookPanelTalentPageSettingPopUp : UIBasePopUpPanel
{
    public void PopUp()
    {
        gameObject.SetActive(true);
        PlayPopUpAnimation();
    }
}
