using UnityEngine;

/// <summary>
/// The popup that turns a "not enough" into a way to get more: diamonds short (go to recharge),
/// VIP level too low for a function (go to recharge), or no new retinue to use (go to the shop).
/// Each case has its own root in the panel; the texts of the roots are the panel's, the numbers
/// are written here. It sits over the other popups (PopUpManager's VIPHoneyTrap place).
/// </summary>
public class VIPHoneyTrapPanel : UIBasePopUpPanel
{
    public GameObject diamondNotEnoughRoot;
    public UILabel diamondLackNumLabel;
    public GameObject vipNotEnoughRoot;
    public UILabel vipNeededLabel;
    public GameObject newRetinueRoot;

    private enum TrapType
    {
        DiamondNotEnough,
        VIPNotEnough,
        NewRetinue,
    }

    private TrapType recentTrapType;

    public void PopUpDiamondNotEnough(double lackNum)
    {
        diamondLackNumLabel.text = HelperTools.TranslateDoubleToGString(lackNum);
        PopUpImpl(TrapType.DiamondNotEnough);
    }

    /// <summary>
    /// vipLevelNeeded is the VIP level that opens the function (or raises its limit).
    /// </summary>
    public void PopUpVIPNotEnoughToUseFunction(int vipLevelNeeded)
    {
        vipNeededLabel.text = string.Format(LSCManager.GetLS(LSInfo.需要VIP_以解锁), vipLevelNeeded);
        PopUpImpl(TrapType.VIPNotEnough);
    }

    public void PopUpDoUWantANewRetinue()
    {
        PopUpImpl(TrapType.NewRetinue);
    }

    void PopUpImpl(TrapType trapType)
    {
        recentTrapType = trapType;
        diamondNotEnoughRoot.SetActive(trapType == TrapType.DiamondNotEnough);
        vipNotEnoughRoot.SetActive(trapType == TrapType.VIPNotEnough);
        newRetinueRoot.SetActive(trapType == TrapType.NewRetinue);
        gameObject.SetActive(true);
        UIMain.Instance.thePopUpManager.RegisterPopUpPanel(PopUpManager.PopUpType.VIPHoneyTrap);
        PlayPopUpAnimation();
    }

    /// <summary>
    /// The go button: recharge for diamonds and VIP, the shop for a new retinue.
    /// </summary>
    public void OnGoBtnClicked()
    {
        Close();
        if (recentTrapType == TrapType.NewRetinue)
        {
            UIMain.Instance.FadeToShopPanel();
        }
        else
        {
            UIMain.Instance.FadeToUIState(UIState.RechargeState);
        }
    }

    public void OnCloseBtnClicked()
    {
        Close();
    }

    void Close()
    {
        UIMain.Instance.thePopUpManager.DeregisterPopUpPanel(PopUpManager.PopUpType.VIPHoneyTrap);
        PlayCloseAnimation();
    }

    public override void OnCloseAnimationFinished()
    {
        base.OnCloseAnimationFinished();
        gameObject.SetActive(false);
    }
}
