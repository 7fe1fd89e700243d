/*
 * Renders one chat line and lets a tap on the sender's name offer a friend request. ApplyInfo
 * builds the labels cumulatively, resizes the tab and name colliders to fit the new text, and
 * stores the sender ID that PlayerNameClick uses.
 */
using UnityEngine;

public class ChatDetail : MonoBehaviour {
	public UILabel tabLabel;
	public UILabel playerNameLabel;
	public UILabel contentLabel;
	private int playerId;

	public void ApplyInfo(ChatPanel.ChatType tabIndex, string playerName,string content , int playerId)
	{
		switch (tabIndex)
		{
		case ChatPanel.ChatType.World:
			tabLabel.text = "[ffff00]【" + LSCManager.GetLS(LSInfo.世界) + "】 [-]";
			break;
		case ChatPanel.ChatType.Guild:
			tabLabel.text = "[00ff00]【" + LSCManager.GetLS(LSInfo.公会) + "】 [-]";
			break;
		default:
			tabLabel.text = string.Empty;
			break;
		}

		// Each label includes the previous label's text, so contentLabel alone shows the full
		// colored line of tab, name and message.
		playerNameLabel.text = tabLabel.text + "[fec894]" + playerName + "[-]：";
		contentLabel.text = playerNameLabel.text + content;
		this.playerId = playerId;
		FixBoxCollider(tabLabel);
		FixBoxCollider(playerNameLabel);
	}

	public int GetHeight()
	{
		return contentLabel.height + 34;
	}

	//＋好友
	public void PlayerNameClick()
	{
		// Negative IDs are ignored silently, while the player's own ID gets an error popup.
		if(playerId < 0)
		{
			return;
		}

		if(playerId == GameData.Instance.playerInfo.ID)
		{
			UIMain.Instance.thePopUpPanel.PopUpSingleBtnMessageBox(LSCManager.GetLS(LSInfo.错误),LSCManager.GetLS(LSInfo.你不能向自己申请好友));
			return;
		}

		UIMain.Instance.thePopUpPanel.PopUpTwoBtnMessageBox(LSCManager.GetLS(LSInfo.好友申请),LSCManager.GetLS(LSInfo.向该玩家发送好友申请),LSCManager.GetLS(LSInfo.是), LSCManager.GetLS(LSInfo.否));
		UIMain.Instance.thePopUpPanel.RegisterClickEvent(OnAddFriendConfirmed , null);
	}

	private void OnAddFriendConfirmed()
	{
		GameMain.instance.EnterWaitServerPanel();
		NetSender.instance.SEND_SOCIAL_FRIEND_SEND_REQ(playerId.ToString());
	}

	//because of ul text label change,we have to fix the boxCollider,the boxCollider could not affect by ui label
	private void FixBoxCollider(UILabel uilb)
	{
		if(!uilb.hasBoxCollider)
		{
			return;
		}
		BoxCollider bc = uilb.GetComponent<BoxCollider>();
		// The collider is placed as if the label's origin were its top-left corner: a 120x30 label
		// gives center (60,-15,0) and size (120,30,0), with integer halving of odd sizes.
		bc.center = new Vector3(uilb.width / 2, -uilb.height / 2, 0);
		bc.size = new Vector3(uilb.width, uilb.height ,0);
	}
}
