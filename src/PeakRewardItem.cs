/*
 * Shows one peak arena reward entry: a title picked by type, up to two reward items,
 * reachNum/totalNum progress and a claim button. Init must run first, because the click handler
 * and ReceiveReward use the reward info, panel and item count it stores. A click sends a claim
 * request only when progress is complete, and registers this item on the panel as
 * operatingRewardItem. ReceiveReward then hides the button and shows the claimed icons.
 */
using UnityEngine;

public class PeakRewardItem : MonoBehaviour
{
	public UILabel titleLabel;
	public UILabel CurPCTNum;
	public UIButton GetRewardBtn;
	public GameObject GetIcon1;
	public GameObject GetIcon2;

	public GeneralItem RewardItem1;
	public GeneralItem RewardItem2;

	public PeakArenaPanel peakArenaPanel;

	public C_PARewardInfo theReward;

	private int mRewardItemNum = 0;

	private bool mIsFinish = false;
	
	public void Init(C_PARewardInfo rewardInfo, PeakArenaPanel thePanel){
		theReward = rewardInfo;
		peakArenaPanel = thePanel;
		titleLabel.text = GetRewardTypeString(rewardInfo.type);

		// Only the first two rewards are displayed, and any further entries are skipped.
		mRewardItemNum = rewardInfo.rewards.Count;
		if (mRewardItemNum > 0){
			RewardItem1.gameObject.SetActive(true);
			RewardItem1.ApplyInfo(rewardInfo.rewards[0]);
			GetIcon1.SetActive(rewardInfo.hasGot);
		}
		
		if (mRewardItemNum > 1){
			RewardItem2.gameObject.SetActive(true);
			RewardItem2.ApplyInfo(rewardInfo.rewards[1]);
			GetIcon2.SetActive(rewardInfo.hasGot);
		}

		// Progress of 5/5 or 6/5 counts as finished, while 4/5 does not.
		mIsFinish = rewardInfo.reachNum >= rewardInfo.totalNum;

		if (rewardInfo.hasGot){
			GetRewardBtn.gameObject.SetActive(false);
		}else{
			GetRewardBtn.gameObject.SetActive(true);
			// An unfinished reward still shows the button, in a gray sprite, and clicking it does
			// nothing.
			GetRewardBtn.normalSprite = mIsFinish ? "btn" : "btnGray";
		}
		
		CurPCTNum.text = rewardInfo.reachNum + "/" + rewardInfo.totalNum;
	}

	// Use this for initialization
	void Start () 
	{
		
	}
	
	// Update is called once per frame
	void Update () 
	{
		
	}
	
	private string GetRewardTypeString(int type)
	{
		switch ( type )
		{
		case 1:
			return LSCManager.GetLS(LSInfo.胜利次数);
		case 2:
			return LSCManager.GetLS(LSInfo.挑战次数);
		case 3:
			return LSCManager.GetLS(LSInfo.积分达到);
		default:
			// Types other than 1, 2 and 3 fall back to their number as text.
			return type.ToString();
		}
	}

	public void OnGetRewardBtnClick()
	{
		if (mIsFinish == true){
			// Recorded on the panel so it knows which item to update when the server replies.
			peakArenaPanel.operatingRewardItem = this;
			GameMain.instance.EnterWaitServerPanel();
			NetSender.instance.SendPeakArenaGetReward(theReward.id);
		}
	}
	
	public void ReceiveReward()
	{
		theReward.hasGot = true;
		GetRewardBtn.gameObject.SetActive(false);
		// Shows a claimed icon only for the reward slots Init filled.
		if (mRewardItemNum > 0){
			GetIcon1.SetActive(true);
		}
		if (mRewardItemNum > 1){
			GetIcon2.SetActive(true);
		}
	}
}
