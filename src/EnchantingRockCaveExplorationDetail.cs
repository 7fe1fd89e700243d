/*
 * Fills the exploration detail view from a C_MysteryCaveInfo snapshot and turns its button clicks
 * into server requests. ApplyInfo caches the turn, day and experience counts, and the exploration
 * and reward handlers decide from those caches, so ApplyInfo must run before the buttons act on
 * current values. The consume-type buttons only set consumeType and its selection mark, and the
 * value is sent when exploration starts.
 */
using UnityEngine;
using System.Collections.Generic;

public class EnchantingRockCaveExplorationDetail : MonoBehaviour
{
    public UILabel turnRemainLabel;
    public UILabel dayRemainLabel;
    public UISlider curLevelProgress;
    public UILabel curLevelExpLabel;
    public UILabel curLevelLabel;

    public GameObject explorationBtnNormal;
    public GameObject explorationBtnGray;

    public GeneralItem willGetItemGeneralItem;
    public GameObject noWillGetItemMark;

    public GameObject getRewardItemBtnNormal;
    public GameObject getRewardItemBtnGray;
    /// <summary>
    /// Set by ApplyInfo to true once curLevel is at least 1. GetRewardItem reads it to choose
    /// between sending a request and showing a hint.
    /// </summary>
    bool isCanGetRewardItem = false;

    /// <summary>
    /// Copies of the last ApplyInfo values that the click handlers read. They stay 0 until
    /// ApplyInfo runs.
    /// </summary>
    int turnRemainCache = 0;
    int dayRemainCahce = 0;
    int advanceExpCache = 0;

    public GeneralItem[] thisLevelRewardItemList;
    public GameObject noRewardMark;

    //选择探险类型的标识
    public GameObject[] ExploreTypeSelectMarks;
    //点击开始探险按钮时，发送的数据
    int consumeType = 1;


    /// <summary>
    /// 洞寻情况信息
    /// </summary>
    /// <param name="info"></param>
    public void ApplyInfo(C_MysteryCaveInfo info)
    {
        turnRemainCache = info.turnRemain;
        dayRemainCahce = info.dayRemain;
        advanceExpCache = (int)info.advanceExp;

        // The denominators 10 and 50 are fixed text and are not read from info.
        turnRemainLabel.text = turnRemainCache.ToString() + "/10";
        dayRemainLabel.text = dayRemainCahce.ToString() + "/50";

        MysteryCaveConfigManager.MysteryCaveLevelConfig MysteryCaveConfig = MysteryCaveConfigManager.GetMysteryCaveLevelConfig(info.curLevel);

        curLevelProgress.value = (float)(info.advanceExp / MysteryCaveConfig.value);
        curLevelExpLabel.text = ((int)info.advanceExp).ToString() + "/" + MysteryCaveConfig.value.ToString();
        curLevelLabel.text = info.curLevel.ToString() + " [ffd995]" + LSCManager.GetLS(LSInfo.层) + "[-]";


        // Only the first entry of itemList is shown. An empty list hides the slot and shows the
        // no-item mark.
        if(info.itemList.Count > 0)
        {
            willGetItemGeneralItem.ApplyInfo(info.itemList[0].GetCItemVersion());
            noWillGetItemMark.SetActive(false);
        }
        else
        {
            willGetItemGeneralItem.Hide();
            noWillGetItemMark.SetActive(true);
        }

        //此层的奖励概览
        SetRewardPreview(info.curLevel);

        //并未探险，无法领取奖品
        if(info.curLevel < 1)
        {
            isCanGetRewardItem = false;
            getRewardItemBtnNormal.SetActive(false);
            getRewardItemBtnGray.SetActive(true);
        }
        else
        {
            isCanGetRewardItem = true;

            getRewardItemBtnNormal.SetActive(true);
            getRewardItemBtnGray.SetActive(false);
        }

        //没有次数并且50次也达到上限时，显示灰色探险按钮
        if (turnRemainCache <= 0 && dayRemainCahce < 50 && advanceExpCache != 0)
        {
            explorationBtnNormal.SetActive(false);
            explorationBtnGray.SetActive(true);
        }
        else
        {
            explorationBtnNormal.SetActive(true);
            explorationBtnGray.SetActive(false);
        }
    }

    /// <summary>
    /// 开始探险
    /// </summary>
    public void OnBeginExplorationBtnClick()
    {
        // Decides from cached values. With no turns left and non-zero advance experience, the
        // player is told to collect the treasure first and nothing is sent.
        if(turnRemainCache <= 0 && advanceExpCache != 0)
        {
            UIMain.Instance.PopUpSelfDisappearPopUpPanel(LSCManager.GetLS(LSInfo.请先收获宝物));
        }
        else
        {
            // Types 2 and 3 need VIP level 2. Below that level, the VIP prompt opens and the
            // request is skipped.
            if (consumeType > 1)
            {
                if (GameData.Instance.playerInfo.vipLevel < 2)
                {
                    UIMain.Instance.theVIPHoneyTrapPanel.PopUpVIPNotEnoughToUseFunction(2);
                    return;
                }
            }

            // consumeType is sent as 1, 2 or 3, as set by the select handlers, and it is 1 when
            // none was clicked.
            GameMain.instance.EnterWaitServerPanel();
            Debug.Log("consumeType：" + consumeType);
            NetSender.instance.SendMysteryCave(consumeType);
        }
    }

    /// <summary>
    /// 获得宝物 按钮点击事件
    /// </summary>
    public void GetRewardItem()
    {
        if (isCanGetRewardItem)
        {
            GameMain.instance.EnterWaitServerPanel();
            NetSender.instance.SendGetItem();
        }
        else
        {
            UIMain.Instance.PopUpSelfDisappearPopUpPanel(LSCManager.GetLS(LSInfo.请先去探险));
        }
    }

    void ResetSelectStatus()
    {
        // Clears every selection mark so that only the one set by the calling handler stays lit.
        for (int i = 0; i < ExploreTypeSelectMarks.Length; i++)
        {
            ExploreTypeSelectMarks[i].SetActive(false);
        }
    }

    /// <summary>
    /// 选择标准探险按钮事件
    /// </summary>
    public void OnSelectConsumeType1Click()
    {
        consumeType = 1;
        ResetSelectStatus();
        // Mark indices 0, 1 and 2 match consume types 1, 2 and 3, so ExploreTypeSelectMarks needs
        // at least three entries.
        ExploreTypeSelectMarks[0].SetActive(true);
    }

    /// <summary>
    /// 选择令牌探险按钮事件
    /// </summary>
    public void OnSelectConsumeType2Click()
    {
        consumeType = 2;
        ResetSelectStatus();
        ExploreTypeSelectMarks[1].SetActive(true);
    }

    /// <summary>
    /// 选择钻石探险按钮事件
    /// </summary>
    public void OnSelectConsumeType3Click()
    {
        consumeType = 3;
        ResetSelectStatus();
        ExploreTypeSelectMarks[2].SetActive(true);
    }

    //======================== 本层的奖励概览 ========================
    void SetRewardPreview(int level)
    {
        // A floor of 0 or below has no rewards, so every slot is hidden and the no-reward mark is
        // shown.
        if (level <= 0)
        {
            for (int i = 0; i < thisLevelRewardItemList.Length; i++)
            {
                thisLevelRewardItemList[i].Hide();
            }
            noRewardMark.SetActive(true);
        }
        else
        {
            List<C_Item> thisLevelReward = MysteryCaveConfigManager.GetMysteryCaveGoodsRewardItemByCurLevel(level);

            // Slots are filled in order. With 3 rewards and 5 slots, slots 0 to 2 get items and
            // slots 3 and 4 are hidden. Rewards beyond the slot count are not shown.
            for (int i = 0; i < thisLevelRewardItemList.Length; i++)
            {
                if (i < thisLevelReward.Count)
                {
                    thisLevelRewardItemList[i].ApplyInfo(thisLevelReward[i]);
                }
                else
                {
                    thisLevelRewardItemList[i].Hide();
                }
            }
            noRewardMark.SetActive(false);
        }


    }

}
