/// <summary>
/// 展示砸罐获得物品 Reward
/// </summary>
public class BlackMarketeerRewardPopUp : UIBasePopUpPanel
{
    public GeneralItem rewardItem;

    /// <summary>
    /// Activates before filling and animating, because OnCloseAnimationFinished leaves the panel
    /// inactive.
    /// </summary>
    public void PopUp(C_Item inputItem)
    {
        gameObject.SetActive(true);
        rewardItem.ApplyInfo(inputItem);
        PlayPopUpAnimation();
    }
    //关闭按钮
    public void Close()
    {
        PlayCloseAnimation();
    }

    public override void OnCloseAnimationFinished()
    {
        base.OnCloseAnimationFinished();
        // Hides only after the close animation, so the animation can play visibly.
        gameObject.SetActive(false);
    }
}
