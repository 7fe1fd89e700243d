/*
 * Top-level exploration screen. ApplyInfo reads the player's mystery cave info from GameData,
 * closes any open reward preview, then hands the tool list to the prop root and the whole info to
 * the detail view. It also stores countDown as a millisecond timestamp, and Update turns the time
 * since then into a countdown from limitTime seconds, refreshed once per second. The other methods
 * open and close the description and preview popups and play the reward effect.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class EnchantingRockCaveExplorationPanel : MonoBehaviour
{
    public GameObject descriptionRoot;
    public EnchantingRockCaveExplorationPropRoot theEnchantingRockCaveExplorationPropRoot;
    public EnchantingRockCaveExplorationDetail theEnchantingRockCaveExplorationDetail;
    public EnchantingRockCaveExplorationRewardPreviewPopUp theEnchantingRockCaveExplorationRewardPreviewPopUp;

    //探险工具剩余时间
    public UILabel theRestOfTimeToolsLabel;
    /// <summary>
    /// Seconds elapsed since lastRecruitTime. The field is static, so every instance shares it.
    /// </summary>
    static long totalSeconds = 0;
    float timer = 0;
    long lastRecruitTime;
    /// <summary>
    /// Countdown length in seconds. With no time elapsed, the label shows 72:00:00.
    /// </summary>
    int limitTime = 259200;

    //不通知项 获取宝物后放烟火之类的粒子特效
    public ParticleSystem particleSystemOnReward;

    /// <summary>
    /// 洞寻信息
    /// </summary>
    /// <param name="isInit"></param>
    public void ApplyInfo(bool isInit)
    {
        OnCloseRewardPreviewBtnClick();

        C_MysteryCaveInfo info = GameData.Instance.playerInfo.mysteryCaveInfo;
        theEnchantingRockCaveExplorationPropRoot.ApplyInfo(info.toolList, isInit);
        theEnchantingRockCaveExplorationDetail.ApplyInfo(info);

        Debug.Log("------> info.countDown :" + info.countDown);
        Debug.Log("------> 当前时间的 时间戳 ：" + EnchantingRockCaveExplorationPanel.GetTimeStamp());

        // Update reads this as milliseconds since the Unix epoch, the same unit that GetTimeStamp
        // returns.
        lastRecruitTime = info.countDown;
    }

    public void OnRewardPreviewBtnClick()
    {
        theEnchantingRockCaveExplorationRewardPreviewPopUp.gameObject.SetActive(true);
        theEnchantingRockCaveExplorationRewardPreviewPopUp.ApplyInfo(GameData.Instance.playerInfo.mysteryCaveInfo);
    }

    public void OnReturnBtnClick()
    {
        UIMain.Instance.ReturnToLastUIState();
    }

    public void OnCloseRewardPreviewBtnClick()
    {
        theEnchantingRockCaveExplorationRewardPreviewPopUp.Close();
    }

    public void OnDescriptionBtnClicked()
    {
        descriptionRoot.SetActive(true);
    }

    public void OnDescriptionCloseBtnClicked()
    {
        descriptionRoot.SetActive(false);
    }

    public void PlayGetRewardFx()
    {
        particleSystemOnReward.gameObject.SetActive(true);
        particleSystemOnReward.Play();
        StartCoroutine(DelayedHideGetRewardFx());
    }

    IEnumerator DelayedHideGetRewardFx()
    {
        yield return new WaitForSeconds(1.0f);
        particleSystemOnReward.gameObject.SetActive(false);
    }


    public static long GetTimeStamp()
    {
        // Current UTC time in whole milliseconds since the Unix epoch.
        return Convert.ToInt64((System.DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, 0)).TotalMilliseconds);
    }

    void Update()
    {
        timer += Time.deltaTime;
        // The label is refreshed once per second rather than every frame. Resetting timer to 0
        // drops any fraction past one second.
        if (timer >= 1.0f)
        {
            timer = 0;
            totalSeconds = (GetTimeStamp() - lastRecruitTime)/1000;
            DisplayRestTime();
        }

    }

    void DisplayRestTime()
    {
        string showStr;
        // Example: with 3725 seconds left, the hours are 1 and give "01:", the remaining 125
        // seconds give 2 minutes as "02:", and 5 seconds give "05", so the label reads "01:02:05".
        long disPlaySeconds = limitTime - totalSeconds;

        if (disPlaySeconds >= 3600) //!=0h
        {
            if (disPlaySeconds / 3600 > 9) // h >= 10
            {
                showStr = (disPlaySeconds / 3600) + ":";
            }
            else                          // 0 < h < 10
            {
                showStr = "0" + (disPlaySeconds / 3600) + ":";
            }
        }
        else //==0h
        {
            showStr = "00:";
        }

        if (disPlaySeconds % 3600 / 60 > 9)
        {
            showStr = showStr + disPlaySeconds % 3600 / 60 + ":";
        }
        else
        {
            showStr += "0" + disPlaySeconds % 3600 / 60 + ":";
        }

        if (disPlaySeconds % 3600 % 60 > 9)
        {
            showStr += disPlaySeconds % 3600 % 60;
        }
        else
        {
            showStr = showStr + "0" + disPlaySeconds % 3600 % 60;
        }


        theRestOfTimeToolsLabel.text = LSCManager.GetLS(LSInfo.工具剩余时间) + "：" + showStr;

    }

}
