/*
 * Shows one damage-reward tier with up to two reward items, progress toward its kill target and a
 * claim button. Init sets the finished flag from the kill count. OnGetRewardBtnClick asks the
 * server only when the tier is finished, and ReceiveWantedDamageReward marks the row claimed.
 */
using UnityEngine;

public class WantedItem3 : MonoBehaviour
{
    public UILabel TargetDamageNum;

    public UILabel CurDamageNum;

    public UISprite BtnIcon;

    public UIButton GetRewardBtn;

    public GameObject GetIcon1;

    public GameObject GetIcon2;

    public GeneralItem RewardItem1;

    public GeneralItem RewardItem2;

    private C_WantedReward mWantedReward;

    private int mRewardItemNum;

    private bool mIsFinish = false;

    public void Init(C_WantedReward rewardItem , bool hasGot,int killNum)
    {
        mWantedReward = rewardItem;
        string label = HelperTools.TranslateLongToGString(rewardItem.killNum);
        TargetDamageNum.text = label;
        // Only the first two reward entries can be shown. mRewardItemNum also tells
        // ReceiveWantedDamageReward which claimed marks to turn on.
        mRewardItemNum = rewardItem.rewards.Count;
        if(mRewardItemNum>0)
        {
            RewardItem1.gameObject.SetActive(true);
            RewardItem1.ApplyInfo(rewardItem.rewards[0]);
            GetIcon1.SetActive(hasGot);
        }
        if (mRewardItemNum > 1)
        {
            RewardItem2.gameObject.SetActive(true);
            RewardItem2.ApplyInfo(rewardItem.rewards[1]);
            GetIcon2.SetActive(hasGot);
        }
        // Finished means the kill count has reached the target.
        mIsFinish = killNum >= rewardItem.killNum;
        if (hasGot)
        {
            GetRewardBtn.gameObject.SetActive(false);
        }
        else
        {
            GetRewardBtn.gameObject.SetActive(true);
            // An unclaimed tier keeps its button visible but grayed until it is finished.
            GetRewardBtn.normalSprite = mIsFinish ? "btn" : "btnGray";
        }
        string curlabel = string.Empty;
        // Progress is capped at the target: a target of 500 reads 320/500 with 320 kills and
        // 500/500 with 800 kills.
        if (mIsFinish)
        {
            curlabel = label;
        }
        else
        {
            curlabel = HelperTools.TranslateLongToGString(killNum);
        }
        curlabel = curlabel + "/" + label;
        CurDamageNum.text = curlabel;
    }

    // Use this for initialization
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
    }

    public void OnGetRewardBtnClick()
    {
        // Clicks before the target is reached only show a message and send nothing.
        if(mIsFinish)
        {
            GameMain.instance.EnterWaitServerPanel();
            NetSender.instance.SendWantedDamageReward(mWantedReward.id);
        }
        else
        {
            UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.提示), LSCManager.GetLS(LSInfo.您的伤害不足_不能领取奖励));
        }
    }

    public void ReceiveWantedDamageReward(C_WantedDamageReward result)
    {
        GetRewardBtn.gameObject.SetActive(false);
        if (mRewardItemNum>0)
        {
            GetIcon1.SetActive(true);
        }
        if (mRewardItemNum>1)
        {
            GetIcon2.SetActive(true);
        }
    }
}
