/*
 * Redeems a coupon code. The claim button refuses a second request within five seconds of the last
 * one and refuses codes shorter than eight characters. Otherwise it shows the wait panel and sends
 * the code, and OnServerConfirmed shows the reward and clears the input.
 */
using UnityEngine;

public class CouponPanel : MonoBehaviour
{
	public UIInput couponCodeInput;

	private long lastCouponMS = -1L;

	public void ApplyInfo()
	{
		this.couponCodeInput.value = string.Empty;
	}

	public void OnCloseBtnClicked()
	{
		UIMain.Instance.ReturnToLastUIState();
	}

	public void OnClaimRewardBtnClicked()
	{
		// Local_MS is in milliseconds, so a code sent at 10000 blocks claims until Local_MS passes
		// 15000.
		if (GameTimeManager.instance.Local_MS <= this.lastCouponMS + 5000L)
		{
			UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.错误), LSCManager.GetLS(LSInfo.服务器繁忙_请稍后再兑换));
		}
		else if (this.couponCodeInput.value.Length < 8)
		{
			UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.错误), LSCManager.GetLS(LSInfo.兑换码错误));
		}
		else
		{
			GameMain.instance.EnterWaitServerPanel();
			// The time is stored only when a request is really sent, so rejected input does not
			// restart the cooldown.
			this.lastCouponMS = GameTimeManager.instance.Local_MS;
			NetSender.instance.SEND_COUPON_GET_REWARD(this.couponCodeInput.value);
		}
	}

	public void OnServerConfirmed(C_CouponReward reward)
	{
		UIMain.Instance.PopUpGetItemPanel(reward.Reward);
		this.couponCodeInput.value = string.Empty;
	}
}
