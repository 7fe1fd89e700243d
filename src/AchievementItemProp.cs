/*
 * Fills one achievement row from a C_AchievementItem and turns its two buttons into actions.
 * ApplyInfo caches the item and sets the icon, title, progress text, up to two reward slots and
 * which claim button shows. The click handlers and RefreshAfterServerConfirmClaimReward read that
 * cached item, so ApplyInfo must run first. A claim click records the item ID on the parent root,
 * opens the wait panel and sends the claim request to the server.
 */
using UnityEngine;

public class AchievementItemProp : UICustomProp
{
	public UISprite achievmentIconSprite;
	public UILabel titleLabel;
	public UILabel descriptionLabel;
	public UILabel progressLabel;

	public GeneralItem theRewardItem1;
	public GeneralItem theRewardItem2;

	public GameObject gotoBtn;
	public GameObject claimRewardBtn;
	public GameObject claimRewardBtn_Gray;

	public C_AchievementItem achievementItemCache;

	public void ApplyInfo(C_AchievementItem inputInfo)
	{
		achievementItemCache = inputInfo;

		achievmentIconSprite.spriteName = inputInfo.icon;
		titleLabel.text = inputInfo.description;
		// Types 104 and 80 get an empty progress label. Every other type shows current and max as
		// "current/max", with each number formatted by HelperTools.
		if (inputInfo.achievementType == 104)
		{
			progressLabel.text = string.Empty;
		}
		else if (inputInfo.achievementType == 80)
		{
			progressLabel.text = string.Empty;
		}
		else
		{
			progressLabel.text = HelperTools.TranslateDoubleToGString(inputInfo.currentNum) + "/" + HelperTools.TranslateDoubleToGString(inputInfo.maxNum);
		}

		// The two slots take the first two reward items in order, and any item after the second is
		// not shown. A slot with no item is hidden.
		if (inputInfo.reward.Items.Count > 0)
		{
			theRewardItem1.ApplyInfo(inputInfo.reward.Items[0]);
		}
		else
		{
			theRewardItem1.Hide();
		}

		if (inputInfo.reward.Items.Count > 1)
		{
			theRewardItem2.ApplyInfo(inputInfo.reward.Items[1]);
		}
		else
		{
			theRewardItem2.Hide();
		}

		// The gray button shows both before the goal is met and after the reward has been taken.
		// The live claim button shows only when the item is achieved but not yet gotten.
		if (!inputInfo.achieved)
		{
			claimRewardBtn.SetActive(false);
			claimRewardBtn_Gray.SetActive(true);
		}
		else if (inputInfo.achieved && !inputInfo.gotten)
		{
			claimRewardBtn.SetActive(true);
			claimRewardBtn_Gray.SetActive(false);
		}
		else if (inputInfo.achieved && inputInfo.gotten)
		{
			claimRewardBtn.SetActive(false);
			claimRewardBtn_Gray.SetActive(true);
		}
	}

	public void OnGotoBtnClicked()
	{
		HelperTools.HandleAchivementTypeJumpTo(achievementItemCache.achievementType);
	}

	public void OnClaimRewardBtnClicked()
	{
		// The ID is registered on the root before sending, so the root's
		// RefreshAfterServerConfirmClaimReward knows which item the later server reply is for.
		thePropRoot.GetComponent<AchievementItemPropRoot>().RegisterClaimRewardAchievementInfoID(achievementItemCache.id);
		GameMain.instance.EnterWaitServerPanel();
		NetSender.instance.SEND_ACHIEVEMENT_GET_REWARD(achievementItemCache.id);
	}

	public void RefreshAfterServerConfirmClaimReward(int inputOperatingAchievementID)
	{
		// Only the row whose cached ID matches reacts. It hides both claim buttons, whereas
		// ApplyInfo would show the gray one for a gotten item.
		if (achievementItemCache.id == inputOperatingAchievementID)
		{
			achievementItemCache.gotten = true;
			claimRewardBtn.SetActive(false);
			claimRewardBtn_Gray.SetActive(false);
		}
	}
}
