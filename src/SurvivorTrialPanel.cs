/*
 * Drives the survivor trial screen. ApplyInfo fills the record, rank and rewards from the enter
 * response and starts a cooldown that Update counts down each frame. The start button sends a
 * request only once the cooldown has run out. Four sub-views (main, ranking, reward and
 * description) are shown one at a time through EnterTrialState, and the ranking view opens only
 * when its rank list is applied.
 */
using UnityEngine;

public class SurvivorTrialPanel : MonoBehaviour 
{    
    public enum TrialState
    {        
        MainState,
        TrialRankingState,
        TrialRewardState,
        TrialDescriptionState,
    }

    public GameObject theMainRoot;
    public TrialRankingDetail theTrialRankingDetail;
    public TrialRewardDetail theTrialRewardDetail;
    public SurvivorTrialDescriptionRoot theTrialDescriptionPanel;

    public UILabel colDownTimeLabel;
    public UILabel recordLabel;

    public UILabel rankLabel;
    public UILabel rewardNum1;
    public UILabel rewardNum2;

    public UISprite reward1;
    public UISprite reward2;

    public void ApplyInfo(C_SurvivorEnterResponse response)
    {
        // The survival time arrives in milliseconds and is shown in seconds with two decimals, so
        // 83456 becomes 83.46.
        recordLabel.text = string.Format(LSCManager.GetLS(LSInfo.第_0_波__1_秒)
                                        , response.highestLevel
                                        , (response.highestSurvivalTime / 1000.0f).ToString("f2"));

        rankLabel.text = response.curRank == 0 ? LSCManager.GetLS(LSInfo.未上榜) : response.curRank.ToString();
        // Rank 0 means not on the list. The rank is kept on the player so TrialRankingDetail can
        // read it.
        GameData.Instance.playerInfo.survivorTrialRank = response.curRank;

        if (response.reward.Count >= 2)
        {
            rewardNum1.text = response.reward[0].Num.ToString();
            rewardNum2.text = response.reward[1].Num.ToString();
        }
        else
        {
            rewardNum1.text = "0";
            rewardNum2.text = "0";
        }
        
        // Turns the server end time and the local clock, both in milliseconds, into a cooldown in
        // seconds; an end time 120000 ms ahead gives 120.
        colDownTime = (response.countDownTime - GameTimeManager.instance.Local_MS) / 1000.0f;
        theTrialRewardDetail.ApplyInfo(response.curRank, response.highestLevel);
    }

    /// <summary>
    /// Starts at 0, so starting a trial is allowed until ApplyInfo sets a cooldown.
    /// </summary>
    private float colDownTime;

	void Update () 
    {
        if (colDownTime > 0) 
        {
            colDownTime -= Time.deltaTime;
            if (colDownTime > 0)
            {
                // The cast applies before the division and the modulo, so 125.7 seconds left shows
                // as 2 minutes 5 seconds.
                colDownTimeLabel.text = LSCManager.GetLS(LSInfo.冷却时间)
                                        + ": " + (int)colDownTime / 60 + " " + LSCManager.GetLS(LSInfo.分)
                                        + " " + (int)colDownTime % 60 + " " + LSCManager.GetLS(LSInfo.秒);
            }
            else
            {
                // Shown once the countdown passes zero. Update then stops touching the label until
                // a new cooldown is set.
                colDownTimeLabel.text = LSCManager.GetLS(LSInfo.现在可以挑战);
            }
        }
	}

    /// <summary>
    /// //begin button for survivorTrial
    /// </summary>
    public void BeganFightingClick()
    {
        if (colDownTime <= 0) 
        {
            GameMain.instance.EnterWaitServerPanel();
            NetSender.instance.SendStartSurvivorTrial();
        }
        else
        {
            UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS (LSInfo.错误), LSCManager.GetLS (LSInfo.还不能进行挑战));
        }
    }

    private void BuyTrialTimes()
    {
        GameMain.instance.EnterWaitServerPanel();
        NetSender.instance.SendBuyTimes(9);
    }

    public void FadeToTrialRankingState()
    {
        GameMain.instance.EnterWaitServerPanel();
        // Only requests the list; the view switches in ApplyRankList.
        NetSender.instance.SendRankList(7);
    }

    public void FadeToTrialRewardState()
    {
        FadeToTrialState (TrialState.TrialRewardState);
    }

    public void FadeToTrialDescriptionState()
    {
        FadeToTrialState(TrialState.TrialDescriptionState);
        theTrialDescriptionPanel.PlayPopUpAnimation();
    }

    /// <summary>
    /// Returns to SurvivorTrialPanel
    /// </summary>
    public void ReturnClick()
    {
        FadeToTrialState (TrialState.MainState);
    }

    public void OnReturnClick()
    {
        UIMain.Instance.ReturnToLastUIState ();
    }

    public void ApplyRankList(C_RankListResponse result)
    {
        FadeToTrialState (TrialState.TrialRankingState);
        theTrialRankingDetail.ApplyInfo (result);
    }

    public void FadeToTrialState(TrialState targetState)
    {
        EnterTrialState (targetState);
    }

    private void EnterTrialState(TrialState targetState)
    {
        // Each sub-view is active only when it matches the target, so exactly one shows.
        theMainRoot.SetActive (targetState == TrialState.MainState);
        theTrialRankingDetail.gameObject.SetActive (targetState == TrialState.TrialRankingState);
        theTrialRewardDetail.gameObject.SetActive (targetState == TrialState.TrialRewardState);
        theTrialDescriptionPanel.gameObject.SetActive (targetState == TrialState.TrialDescriptionState);
    }
}
