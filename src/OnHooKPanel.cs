/*
 * Pop-up for hang-up rewards. ApplyInfo refreshes the reward detail and fills the item grid from
 * hangUpPackageItemList. The take-all buttons show the wait panel and send
 * SendHangeUpReceiveReward with 1, 2 or 3; double and triple first check the VIP level and ask for
 * confirmation. When the server confirms, the panel closes and a reward pop-up appears, and the
 * finished close animation returns the UI to MainState.
 */
using UnityEngine;
using System.Collections.Generic;

using ProjectL;
using ProjectL.Network;

public class OnHooKPanel : UIBasePopUpPanel
{
    public OnHookRewardDetail theOnHookRewardDetail;
    public Animation topPointAnimation;
    public OnHookItemPropRoot theOnHookItemPropRoot;
    public HusKkaPropRoot theproproot;

    public OnHookPanelTalentPageSettingPopUp theSettingPopUp;
    public GameObject talentSettingBtn;

    public void ApplyInfo()
    {
        topPointAnimation.Play();
        theOnHookRewardDetail.ApplyInfo();
        theproproot.ApplyInfo(GameData.Instance.playerInfo.hangUpPackageItemList.ToArray());
    }

    public void UpdateInfo()
    {
        theOnHookRewardDetail.UpdateInfo();
    }

    public void UpdateItemNum()
    {
        theproproot.ApplyInfo(GameData.Instance.playerInfo.hangUpPackageItemList.ToArray());
    }

    public void OnOffLineSettingBtnClicked()
    {
		theSettingPopUp.PopUp();
    }

    public void OnTakeAllBtnClicked()
    {
        GameMain.instance.EnterWaitServerPanel();

        NetSender.instance.SendHangeUpReceiveReward(1);
    }

    /// <summary>
    /// Needs VIP level 8. The number in the confirm text counts 10-minute blocks since
    /// lastCalculationTime, plus one for a started block, at 10 per block. For example, 25 minutes
    /// is 1500 s, or 2 whole blocks, so 3 blocks show 30.
    /// </summary>
    public void OnTakeAllBtnDoubleRewardClicked()
    {
        if (GameData.Instance.playerInfo.vipLevel < 8)
        {
            UIMain.Instance.theVIPHoneyTrapPanel.PopUpVIPNotEnoughToUseFunction(8);
            return;
        }        

        long time = (GameTimeManager.instance.Local_MS - GameData.Instance.playerInfo.hangUpInfo.lastCalculationTime) / 1000 / 600;
        time += 1;

        UIMain.Instance.PopUpMessageBox(LSCManager.GetLS(LSInfo.双倍领取), string.Format(LSCManager.GetLS(LSInfo.您是否要花费_钻石获得双倍挂机奖励), time * 2 * 5), TakeAllBtnDoubleRewardImpl, null);
    }

    void TakeAllBtnDoubleRewardImpl()
    {
        GameMain.instance.EnterWaitServerPanel();

        NetSender.instance.SendHangeUpReceiveReward(2);
    }

    public void OnTakeAllBtnTripleRewardClicked()
    {
        // Needs VIP level 10; the same block count is priced at 50 per block, so 25 minutes shows
        // 150.
        if (GameData.Instance.playerInfo.vipLevel < 10)
        {
            UIMain.Instance.theVIPHoneyTrapPanel.PopUpVIPNotEnoughToUseFunction(10);
            return;
        }

        long time = (GameTimeManager.instance.Local_MS - GameData.Instance.playerInfo.hangUpInfo.lastCalculationTime) / 1000 / 600;
        time += 1;

        UIMain.Instance.PopUpMessageBox(LSCManager.GetLS(LSInfo.三倍领取), string.Format(LSCManager.GetLS(LSInfo.您是否要花费_钻石获得三倍挂机奖励), time * 10 * 5), TakeAllBtnTripleRewardImpl, null);
    }

    void TakeAllBtnTripleRewardImpl()
    {
        GameMain.instance.EnterWaitServerPanel();

        NetSender.instance.SendHangeUpReceiveReward(3);
    }

    /// <summary>
    /// The detail view is refreshed before the panel closes, and the reward pop-up follows.
    /// </summary>
    public void OnTakeAllBtnServerConfirmed(List<C_Item> rewardItemList)
    {
        theOnHookRewardDetail.ApplyInfo();

        OnReturnBtnClicked();
        UIMain.Instance.PopUpSelfDisappearPopUpPanel(rewardItemList);
    }

    public void OnReturnBtnClicked()
    {
        PlayCloseAnimation();       
    }

    /// <summary>
    /// Base close handling runs before the UI returns to the main state.
    /// </summary>
    public override void OnCloseAnimationFinished()
    {
        base.OnCloseAnimationFinished();
        UIMain.Instance.FadeToUIState(UIState.MainState);
    }
}
