/*
 * Runs a chat window with world and guild channels that share one scrolling list of pooled
 * ChatDetail rows. Switching channel highlights its tab, shows or hides the horn section and calls
 * ApplyInfo. ApplyInfo zeroes that channel's unread count, refreshes the alert marks, refills the
 * rows from GameData's per-channel lists and scrolls to the newest line a frame later. Sending
 * filters the text and goes to the server; world messages need item 50012 or a diamond purchase.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class ChatPanel : MonoBehaviour {
	public enum ChatType 
	{
		World,
		Guild,
	}

	public List<UISprite> channelSpList;
	public UILabel costNumLabel;
	public UILabel HaveNumLabel;
	public UIInput theInput;
	public GameObject suonaRoot;
	public GameObject inputRoot;

	public GameObject contentPanel;
	public UITable uiTable;
	public GameObject contentTemplate;
	public List<GameObject> contentPool = new List<GameObject>();
	public List<SingleAlertMark> SAMList;

	public ChatType currentChatType;

	public void WorldChannelClick()
	{
		if(currentChatType == ChatType.World)
		{
			return;
		}
		ChangeChatType(ChatType.World);
	}

	public void GuildChannelClick()
	{
		if(currentChatType == ChatType.Guild)
		{
			return;
		}
		ChangeChatType(ChatType.Guild);
	}

	public void OnReturnClick()
	{
		UIMain.Instance.ReturnToLastUIState();
	}

	private void ChangeChatType(ChatType theCT)
	{
		for(int i = 0;i < channelSpList.Count;++i)
		{
			// Tab sprites are matched to channels by list index, so channelSpList must follow the
			// ChatType order of World, then Guild.
			if((int)theCT == i)
			{
				channelSpList[i].spriteName = "TapHighlight";
			}
			else
			{
				channelSpList[i].spriteName = "Tap";
			}
		}
		if(theCT == ChatType.World)
		{
			suonaRoot.SetActive(true);
			inputRoot.transform.localPosition = new Vector3(0,125,0);
		}
		else if(theCT == ChatType.Guild)
		{
			suonaRoot.SetActive(false);
			inputRoot.transform.localPosition = new Vector3(0,80,0);
		}
		currentChatType = theCT;

		ApplyInfo();
	}

	public void ApplyInfo()
	{
		if(currentChatType == ChatType.World)
		{
			costNumLabel.text = "1";
			HaveNumLabel.text = GameData.Instance.playerInfo.GetItemNum(50012).ToString();
		}
		// GameData's per-channel lists are indexed by (int)currentChatType, and the count checks
		// skip channels whose data has not arrived yet.
		if(GameData.Instance.chatUnReadNumList.Count > (int)currentChatType)
		{
			GameData.Instance.chatUnReadNumList[(int)currentChatType] = 0;
		}
		UpdateSingleAlertMark();

		ClearContentPanel();
		if(GameData.Instance.chatContentList == null || GameData.Instance.chatContentList.Count <= (int)currentChatType)
		{
			Debug.Log("GameData.Instance.chatStringList还没有数据");
			return;
		}

		int contentHeight = 0;
		List<C_ChatContent> theContentList = GameData.Instance.chatContentList[(int)currentChatType];
		for(int i = 0;i < theContentList.Count;i++)
		{
			GameObject temp;
			// Rows are reused from contentPool and created only when there are more messages than
			// pooled rows. Surplus rows stay hidden from ClearContentPanel.
			if(i < contentPool.Count)
			{
				temp = contentPool[i];
			}
			else
			{
				temp = NGUITools.AddChild(uiTable.gameObject , contentTemplate);
				contentPool.Add(temp);
			}

			ChatDetail nowCD = temp.GetComponent<ChatDetail>();
			if(nowCD == null)
			{
				Debug.LogError("严重错误，第" + i + "个缺少ChatDetail组件");
				continue;
			}
			nowCD.ApplyInfo(currentChatType ,theContentList[i].playerName , theContentList[i].content ,theContentList[i].playerId);
			temp.SetActive(true);

			int nowContentHeight = nowCD.GetHeight();
			contentHeight += nowContentHeight;
		}
		// hide origin
		contentTemplate.SetActive(false);
		// re-position later 1 frame, so let ui seem smooth
		float viewHeight = contentPanel.GetComponent<UIPanel>().GetViewSize().y;
		// The scroll distance is how far the content overflows the view: 900 of rows in a 600 view
		// moves by 300, and content shorter than the view gives 0.
		float relativeHeight = Mathf.Max(0, contentHeight - viewHeight);
		StartCoroutine(DelayedResetPosition(1, relativeHeight));
	}

	/// <summary>
	/// uiTable.Reposition runs before the scroll reset, so the move is measured against the new row
	/// layout.
	/// </summary>
	IEnumerator DelayedResetPosition(int frame , float relativeHeight)
	{
		while (frame > 0)
		{
			yield return 0;
			frame--;
		}
		uiTable.Reposition();
		contentPanel.GetComponent<UIScrollView>().ResetPosition();
		contentPanel.GetComponent<UIScrollView>().MoveRelative(new Vector3(0f, relativeHeight, 0f));
	}

	private void ClearContentPanel()
	{
		for(int i = 0;i < contentPool.Count;i++)
		{
			contentPool[i].SetActive(false);
		}
	}

	public void OnSendBtnClick()
	{
		if(string.IsNullOrEmpty(theInput.value))
		{
			return;
		}
		// With no horns, 20 or more diamonds brings up a confirm box whose yes button calls
		// SendContentImp; fewer diamonds only shows a notice.
		if(currentChatType == ChatType.World && GameData.Instance.playerInfo.GetItemNum(50012) == 0)
		{
			Debug.Log("喇叭数量不足");
			if(GameData.Instance.playerInfo.Diamond >= 20)
			{
				UIMain.Instance.PopUpMessageBox(LSCManager.GetLS(LSInfo.喇叭不足) , LSCManager.GetLS(LSInfo.您的喇叭不足_是否使用20钻石购买喇叭并发言),SendContentImp,null);
			}
			else
			{
				UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.喇叭不足) , LSCManager.GetLS(LSInfo.您的喇叭和钻石都不够了_不能发言了));
			}
			return;
		}
		SendContentImp();
	}

	private void SendContentImp()
	{
		//过滤敏感词
		string theContent = KeywordsFilterManager.Instance.FilterIllegalityWords(theInput.value);

		// The outgoing message is kept on GameData.Instance.playerSendChat before sending, and an
		// existing object there is reused.
		C_ReceiveChatContentResponse theResponse = GameData.Instance.playerSendChat ;
		if(theResponse == null)
		{
			theResponse = new C_ReceiveChatContentResponse();
			GameData.Instance.playerSendChat = theResponse;
		}
		// Server tab IDs start at 1, so World sends 1 and Guild sends 2.
		theResponse.tabId = (int)currentChatType + 1;
		theResponse.playerName = GameData.Instance.playerInfo.Name;
		theResponse.content = theContent;
		theResponse.sendTime = GameTimeManager.instance.Local_MS;
		theResponse.playerId = GameData.Instance.playerInfo.ID;

		theInput.value = string.Empty;
		
		GameMain.instance.EnterWaitServerPanel();
		NetSender.instance.SendChatContent(theResponse.tabId , theResponse.playerName , theContent , theResponse.sendTime);
	}

	public void FocusTheInput()
	{
		theInput.value = string.Empty;
		theInput.isSelected = true;
	}

	public void UpdateSingleAlertMark(){
		List<int> unReadList = GameData.Instance.chatUnReadNumList ;
		for(int i = 0;i < unReadList.Count;i++)
		{
			if(SAMList[i] == null)
			{
				Debug.LogError("alertmark不存在");
			}
			else
			{
				if(unReadList[i] == 0)
				{
					SAMList[i].Hide();
				}
				else
				{
					SAMList[i].Show(unReadList[i]);
				}
			}
		}
		// The open channel's mark is hidden after the loop. SAMList needs at least as many entries
		// as unReadList, and more than the current channel index.
		SAMList[(int)currentChatType].Hide();
	}
}
