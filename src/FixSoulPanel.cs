/*
 * Shows the fix-soul screen from the player's data in GameData. It displays level, soul-fragment
 * count against the cost, current bonuses and the next point's attribute, then hands the lit-point
 * count to the light-path view. Lighting a point sends a request only when enough fragments are
 * held. Otherwise it shows a message box, hiding the path effects while the box is open and
 * restoring them through either button's callback.
 */
using UnityEngine;

public class FixSoulPanel : MonoBehaviour
{
    public UILabel fixSoulAtrributeLabel;//补魂属性
    public UILabel fixSoulAtrributePercentageLabel;//补魂属性百分比
    public UILabel fixSoulLvLabel;//补魂等级 :LV
    public UILabel lightSoulAtrributeLabel;//提升补魂属性
    public UILabel consumeLightPathLabel;//灵魂碎片：

    public FixSoulLightPathStatus theFixSoulLightPathStatus;

    /// <summary>
    /// Set during ApplyInfo and read by OnLightSoulClick. It decides whether a light request is
    /// sent.
    /// </summary>
    bool isEnough;

    public FixSoullInfoPopUp specialRewardPopUp;
    public UILabel specialRewardDescriptionLabel;

    public GameObject lightPatnBtnGo;

    public UIScrollView attrDetailScrollView;
    public UIScrollView rewardScrollView;

    /// <summary>
    /// Called with the server's reply. The reply is only logged; the display is rebuilt from
    /// GameData with isInit false, so the newly lit point plays its burst.
    /// </summary>
    public void ApplyInfo(C_FixSoulResponse result)
    {
        Debug.Log("返回的 补魂等级:" + result.soulLevel + ",点:" + result.soulPt + ",ID:" + result.soulID);
        ApplyInfo(false);
    }

    public void ApplyInfo(bool isInit)
    {
        // Resets the flag and closes the special-reward popup before redrawing.
        isEnough = false;
        CloseSpecialInfoPop();

        Debug.Log("记录显示的 补魂等级 :" + GameData.Instance.playerInfo.fixSoulInfo.soulLevel + ": 点 :" + GameData.Instance.playerInfo.fixSoulInfo.soulPoint
                  + " :ID :" + GameData.Instance.playerInfo.fixSoulInfo.soulID);

        FixSoulConfigManager.FixSoulConfig tempCfg = FixSoulConfigManager.GetFixSoulConfig(GameData.Instance.playerInfo.fixSoulInfo.soulID);

        fixSoulLvLabel.text = "[ffd995]" + LSCManager.GetLS(LSInfo.补魂) + "\nLV[-]" + GameData.Instance.playerInfo.fixSoulInfo.soulLevel;

        // Fragments are enough when soulPt is at least consumeCrack. The same test shows or hides
        // the light button.
        if (GameData.Instance.playerInfo.soulPt >= tempCfg.consumeCrack)
        {
            isEnough = true;
        }
        consumeLightPathLabel.text = GameData.Instance.playerInfo.soulPt + "/"+tempCfg.consumeCrack;

        lightPatnBtnGo.SetActive(GameData.Instance.playerInfo.soulPt >= (tempCfg.consumeCrack));

        // The current bonus text comes from the config at soulID - 1.
        BonusBattleInfo bbi = FixSoulConfigManager.GetBonusBattleInfo(GameData.Instance.playerInfo.fixSoulInfo.soulID - 1);
        fixSoulAtrributeLabel.text = bbi.GetChineseString();
        fixSoulAtrributePercentageLabel.text = bbi.GetPercentageUpChineseString();

        // A soulPoint of 6 means all six points of the level are lit, so the prompt points to the
        // next level instead of an attribute.
        if (GameData.Instance.playerInfo.fixSoulInfo.soulPoint == 6)
        {
            lightSoulAtrributeLabel.text = "[ffd995]" + LSCManager.GetLS(LSInfo.点击进入下一级) + "[-]";
        }
        else
        {
            lightSoulAtrributeLabel.text = FixSoulConfigManager.GetFixSoulAttributeByID(GameData.Instance.playerInfo.fixSoulInfo.soulID);
        }
        specialRewardDescriptionLabel.text = FixSoulConfigManager.GetFixSoulSpecialReward(GameData.Instance.playerInfo.fixSoulInfo.soulID);
        // A negative soulPoint leaves the light path untouched.
        if(GameData.Instance.playerInfo.fixSoulInfo.soulPoint >= 0)
        {
            theFixSoulLightPathStatus.ApplyInfo(GameData.Instance.playerInfo.fixSoulInfo.soulPoint, isInit);
        }

        attrDetailScrollView.ResetPosition();
    }

    //发送点亮请求
    public void OnLightSoulClick()
    {
        if (isEnough)
        {
            GameMain.instance.EnterWaitServerPanel();
            NetSender.instance.SendFixSoul();
        }
        else
        {
            // The path effects are hidden while the box is open. Both the go-to-level callback and
            // the back callback restore them.
            theFixSoulLightPathStatus.HideFx();
            UIMain.Instance.PopUpMessageBox(LSCManager.GetLS(LSInfo.材料不足)
                                            , LSCManager.GetLS(LSInfo.您的灵魂碎片不足_首次击败关底BOSS可获得灵魂碎片_是否前往关卡挑战)
                                            , LSCManager.GetLS(LSInfo.前往关卡)
                                            , LSCManager.GetLS(LSInfo.返回)
                                            , ShowFxAdnFadeToSelectLevelPanel, ShowFx);
           
        }
    }

    private void ShowFxAdnFadeToSelectLevelPanel()
    {
        theFixSoulLightPathStatus.RestoreFx();
        UIMain.Instance.FadeToLevelSelectState();
    }

    private void ShowFx()
    {
        theFixSoulLightPathStatus.RestoreFx();
    }

    //特殊奖励信息弹框
    public void SpecialRewardInfoPopClick()
    {
        // The static effects are hidden while the popup is open. FixSoullInfoPopUp restores them
        // when its close animation ends.
        specialRewardPopUp.PopUp();
        rewardScrollView.ResetPosition();
        theFixSoulLightPathStatus.HideFx();
    }

    public void CloseSpecialInfoPop()
    {
        specialRewardPopUp.Close();
    }

    //返回当前主界面
    public void OnReturnBtnClick()
    {
        UIMain.Instance.ReturnToLastUIState();
        
    }



}
