using UnityEngine;

/// <summary>
/// The popup of the relic resonance button on the retinue detail screen.
/// </summary>
public class RetinueDetailPanelRelicResonancePopUp : UIBasePopUpPanel
{
    public void PopUp()
    {
        gameObject.SetActive(true);
        PlayPopUpAnimation();
    }

    public void OnCloseBtnClicked()
    {
        PlayCloseAnimation();
    }

    public override void OnCloseAnimationFinished()
    {
        base.OnCloseAnimationFinished();
        gameObject.SetActive(false);
    }
}
