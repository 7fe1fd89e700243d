/*
 * A pop-up that opens with its animation and, once the close animation ends, deactivates itself
 * and restores the fix-soul panel's light-path effects.
 */
using UnityEngine;

public class FixSoullInfoPopUp : UIBasePopUpPanel {

    public void PopUp()
    {
        gameObject.SetActive(true);
        PlayPopUpAnimation();
    }

    public void Close()
    {
        PlayCloseAnimation();
    }

    public override void OnCloseAnimationFinished()
    {
        base.OnCloseAnimationFinished();
        gameObject.SetActive(false);
        UIMain.Instance.theFixSoulPanel.theFixSoulLightPathStatus.RestoreFx();
    }
}
