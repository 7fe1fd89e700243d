/*
 * Shows the black market description popup. Opening activates the object and plays the pop-up
 * animation. Closing plays the close animation, and the object is deactivated only after that
 * animation reports it has finished.
 */
using UnityEngine;

/// <summary>
/// BlackmarketeerDescription 黑市商人描述
/// </summary>
public class BlackMarketDescription : UIBasePopUpPanel
{
    public UILabel descriptionLabel;

    //////////////////////////////////////响应函数部分/////////////////////////
    public void OpenBtnClick()
    {
        gameObject.SetActive(true);
        PlayPopUpAnimation();
    }

    public void OnCloseBtnClick()
    {
        PlayCloseAnimation();
    }

    public override void OnCloseAnimationFinished()
    {
        base.OnCloseAnimationFinished();
        gameObject.SetActive(false);
    }
}
