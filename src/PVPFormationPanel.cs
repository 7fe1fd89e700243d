/*
 * Drives the peak formation screen: six formation slots and five fetter slots, held as two ID
 * arrays in which 0 or less means empty. ApplyInfo rebuilds both arrays from the player's
 * peakFormationList. Edits (picking a retinue, dragging, auto-select) change the arrays, refresh
 * the affected cards, plus buttons and fetter text, and send the combined eleven-slot list to the
 * server. ReceivePeakFormationChange brings server updates back in. An inner state switches
 * between the formation view, the fetter view, pop-ups and waiting for the server.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class PVPFormationPanel : MonoBehaviour {
	public Camera uicamera2;
	public GameObject battlepowerRoot;
	public UILabel[] battlepowerLabels;

	public UILabel SRLabel;
	public UILabel ARLabel;
	public UILabel HRLabel;
	public UILabel CRLabel;
	public UILabel GPLabel;
	public UILabel DRLabel;
	public UILabel ERLabel;
	public UILabel WRLabel;

	public GameObject downFormation;
	public UISprite dfFlashSprite;

	public UILabel setInfoLabel;
	public UILabel fetterNumLabel;

	public PVPChangeFormation changeFormation;

	public GameObject fetterBtn;
	public GameObject autoSelectBtn;

	public UILabel titleLabel;
	public GameObject topRetinueRoot;
	public GameObject centerRootFormation;
	public GameObject centerRootFetter;

	public UILabel fetterLabel;
	public RetinueInfoPopUp retinueInfoPopUpPanel;
	public PeakAttributePopUpRoot peakAttributePopUpRoot;
	
	
	private enum InnerState
	{
		MainState,
		PopUpState,
		FetterState,
		WaitServerState
	}
	public GameObject[] pluss;
	/// <summary>
	/// Each slot holds a retinue ID or 0. At most formationCount - 1 (five) slots stay filled;
	/// ApplyInfo and ChangeRetinueForFormation enforce this.
	/// </summary>
	public int[] formationRetinueIDs;
	public const int formationCount = 6;
	
	public EntourageSingleDetailFetter[] retinueDetails;
	/// <summary>
	/// Fetter slot i is formation ID formationCount + i on the server, so IDs 6 to 10.
	/// </summary>
	public int[] fetterRetinueIDs;
	public const int fetterCount = 5;
	InnerState currentState;
	/// <summary>
	/// Records whether the last retinue pick was opened for a fetter slot, so ChangeRetinue writes
	/// the choice to the right array.
	/// </summary>
	bool isForFetter;

	int totalSetNum;
	int reachedSetNum;
	void Awake () {
		titleGO.SetActive(!GameDefine.DEBUG_MODE);
		fightGO.SetActive(GameDefine.DEBUG_MODE);
		// currentState starts at FetterState so the switch to MainState is not skipped by the
		// same-state check in ChangeInnerState, and the main view's objects get set up.
		currentState = InnerState.FetterState;
		FadeInnerStateToMain ();
		StartCoroutine (DelayedSetFormationPosition ());
	}
	
	void OnEnable() {
		Refresh8Attributes ();
		// Applies a server update that arrived while the panel was inactive; see
		// ReceivePeakFormationChange.
		if (needToReApply) {
			needToReApply = false;
			ApplyInfo ();
		}
	}
	
	
	
	IEnumerator DelayedSetFormationPosition () {
		yield return 0;
	}
	

	
	public void ApplyInfo() {
		// New arrays are made on each call, so changeFormation.ApplyInfo must run afterwards to
		// pick up the new formation array.
		formationRetinueIDs = new int[formationCount];
		fetterRetinueIDs = new int[fetterCount];
		foreach (C_RetinueFormation trf in GameData.Instance.playerInfo.peakFormationList) {
			if (trf.formationID >= 0 && trf.formationID <= 5) {
				formationRetinueIDs[trf.formationID] = trf.retinueID;
			} else if (trf.formationID >= formationCount && trf.formationID <= formationCount + fetterCount) {
				fetterRetinueIDs[trf.formationID - formationCount] = trf.retinueID;
			} else {
				Debug.LogError("巅峰战阵型超出范围 index = " + trf.formationID);
			}
		}
		// Keeps the five-retinue cap: if all six slots are filled, the last one is emptied.
		if (GetCurrentInFormationRetinueNum() > 5) {
			formationRetinueIDs[5] = 0;
		}
		changeFormation.ApplyInfo ();
		RefreshRetinueBattlePower ();
		RefreshPluss ();
		ApplyInfoFetter ();
		Refresh8Attributes ();
		RefreshSetInfoLabel ();
	}
	
	/// <summary>
	/// Returns true when some entry of the player's peakFormationList has no local entry with the
	/// same formation ID and retinue ID. Only server entries are checked against the local
	/// eleven-slot list, not the reverse.
	/// </summary>
	bool CheckFormationDifferent() {
		List<C_RetinueFormation> f = Get2In1Formation ();
		List<C_RetinueFormation> targetFormation = GameData.Instance.playerInfo.peakFormationList;
		bool f1 = false;
		for (int i = 0; i < targetFormation.Count; ++i) {
			int j = 0;
			for (; j < f.Count; ++j) {
				if (targetFormation[i].formationID == f[j].formationID 
					&& targetFormation[i].retinueID == f[j].retinueID) {
					break;
				}
			}
			if (j == f.Count) {
				f1 = true;
				break;
			}
		}
		return f1;
	}

	public UILabel enemyplayerid;

	public GameObject titleGO;
	public GameObject fightGO;
	/// <summary>
	/// Reachable through fightGO, which Awake shows only in debug mode. It reads a target player ID
	/// from the text field, shows the waiting panel and starts a peak fight. Any exception from
	/// parsing or sending is caught and only logged.
	/// </summary>
	public void fight() {
		try {
			var targetid = int.Parse(enemyplayerid.text);
			GameMain.instance.EnterWaitServerPanel();
			NetSender.instance.SendPeakFightStart(targetid);
			ChangeInnerState(InnerState.WaitServerState);
		} catch {
			Debug.LogError("请输入正确的玩家id,一个int");
		}

		
	}

	public void PlusBtn1Click() {
		PlusBtnClick(0);
	}
	
	public void PlusBtn2Click() {
		PlusBtnClick(1);
	}
	
	public void PlusBtn3Click() {
		PlusBtnClick(2);
	}
	
	public void PlusBtn4Click() {
		PlusBtnClick(3);
	}
	
	public void PlusBtn5Click() {
		PlusBtnClick(4);
	}
	
	public void PlusBtn6Click() {
		PlusBtnClick(5);
	}
	
	public void OnPeakAttributePopUpClick() {
		FadeToAttributePopUpPanel ();
	}
	

	/// <summary>
	/// An empty slot opens the retinue list to pick one. A filled slot opens the info pop-up, which
	/// returns to the main state when closed.
	/// </summary>
	public void PlusBtnClick(int index) {
		if (formationRetinueIDs[index] <= 0) {
			FadeToRetinueListPanelForChangingPVPFormation(index, false);
		} else {
			C_Retinue target = GameData.Instance.playerInfo.GetRetinue(formationRetinueIDs[index]);
			FadeToRetinuePopUpPanel(target, index, false);
		}
	}

	public void FadeToRetinueListPanelForChangingPVPFormation(int index, bool forFetter) {
		isForFetter = forFetter;
		UIMain.Instance.FadeToRetinueListPanelForChangingPVPFormation (index);
	}

	public void FadeToRetinuePopUpPanel(C_Retinue cr, int index, bool forFetter) {
		isForFetter = forFetter;
		if (isForFetter) {
			retinueInfoPopUpPanel.ApplyInfo (cr, index, FadeInnerStateToFetter);
		} else {
			retinueInfoPopUpPanel.ApplyInfo (cr, index, FadeInnerStateToMain);
		}
		ChangeInnerState (InnerState.PopUpState);
	}

	InnerState storedState;

	public void FadeToAttributePopUpPanel() {
		// Keeps the state from before the pop-up, so closing it returns to whichever view opened
		// it.
		storedState = currentState;
		peakAttributePopUpRoot.ApplyInfo (AttributePopUpPanelClosed);
		ChangeInnerState (InnerState.PopUpState);
	}

	public void AttributePopUpPanelClosed() {
		ChangeInnerState (storedState);
	}

	public void ReturnBtnClick() {
		if (currentState == InnerState.MainState) {
			UIMain.Instance.ReturnToLastUIState ();
		} else if (currentState == InnerState.FetterState) {
			FadeInnerStateToMain();
		}
	}

	public void ChangeRetinue(int index, C_Retinue retinue) {
		// A retinue with a special partner first evicts that partner from whichever slot holds it,
		// formation or fetter.
		if (retinue.specialRetinueID > 0) {
			foreach (var item in Get2In1Formation()) {
				if (item.retinueID == retinue.specialRetinueID) {
					UIMain.Instance.PopUpSelfDisappearPopUpPanel(LSCManager.GetLS(LSInfo.您上阵的随从的专属随从已在阵型中_现在它被取消上阵了));
					if (item.formationID < formationCount) {
						formationRetinueIDs[item.formationID] = 0;
					} else {
						fetterRetinueIDs[item.formationID - formationCount] = 0;
					}
					break;
				}
			}
		}

		// Finds where the chosen retinue already sits, checking formation slots first and then
		// fetter slots. oldIndex stays -1 if the retinue is not placed.
		int oldIndex = -1; bool isFetter = false;
		int i;
		for (i = 0; i < formationCount; ++i) {
			if (formationRetinueIDs[i] == retinue.ItemID) {
				break;
			}
		}
		if (i < formationCount) {
			oldIndex = i; isFetter = false;
		} else {
			for (i = 0; i < fetterCount; ++i) {
				if (fetterRetinueIDs[i] == retinue.ItemID) {
					break;
				}
			}
			if (i < fetterCount) {
				oldIndex = i; isFetter = true;
			}
		}
		// Placing works as a swap. For example, if retinue 42 is in formation slot 1 and is chosen
		// for formation slot 3, which holds 17, slot 1 ends with 17 and slot 3 with 42.
		if (isForFetter) {
			ChangeRetinueForFetter(oldIndex, isFetter, index, retinue.ItemID);
		} else {
			ChangeRetinueForFormation(oldIndex, isFetter, index, retinue.ItemID);
		}
		
		// The panel refreshes and sends even when ChangeRetinueForFormation refused the change
		// because of the cap. In that case the only change sent is the special-partner eviction
		// above, if one happened.
		ApplyInfoFetter ();
		changeFormation.ApplyInfo ();
		RefreshRetinueBattlePower ();
		RefreshPluss ();
		RefreshSetInfoLabel ();
		SendFormationToServer ();
		
	}

	/// <summary>
	/// index2 of -2 clears the dragged fetter slot; any other value swaps the two fetter slots.
	/// </summary>
	public void ChangeRetinueInFetterByDrag(int index1, int index2) {
		if (index2 == -2) {
			fetterRetinueIDs [index1] = 0;
			ApplyInfoFetter ();
			RefreshSetInfoLabel ();
			SendFormationToServer ();
		} else {
			int temp = fetterRetinueIDs [index1];
			fetterRetinueIDs [index1] = fetterRetinueIDs [index2];
			fetterRetinueIDs [index2] = temp;
			ApplyInfoFetter ();
			SendFormationToServer ();
		}
	}
	
	//将阵容和巅峰拆分集合为1个集合
	public List<C_RetinueFormation> Get2In1Formation() {
		// Always returns eleven entries with formation IDs 0 to 10, using retinue ID 0 for empty
		// slots; fetter slot i becomes entry 6 + i.
		List<C_RetinueFormation> retvalue = new List<C_RetinueFormation> ();
		for (int i = 0; i < formationCount + fetterCount; ++i) {
			C_RetinueFormation temp = new C_RetinueFormation();
			temp.formationID = i; 
			temp.retinueID = 0;
			retvalue.Add(temp);
		}
		for (int i = 0; i < formationCount; ++i) {
			if (formationRetinueIDs[i] > 0) {
				retvalue[i].retinueID = formationRetinueIDs[i];
			}
		}
		for (int i = 0; i < fetterCount; ++i) {
			if (fetterRetinueIDs[i] > 0) {
				retvalue[i + formationCount].retinueID = fetterRetinueIDs[i];
			}
		}
		return retvalue;
	}
	//将阵容和羁绊拆分集合为1个集合
	public List<int> Get2In1RetinueIDs() {
		List<int> retvalue = new List<int> ();
		for (int i = 0; i < formationCount; ++i) {
			if (formationRetinueIDs[i] > 0) {
				retvalue.Add(formationRetinueIDs[i]);
			}
		}
		for (int i = 0; i < fetterCount; ++i) {
			if (fetterRetinueIDs[i] > 0) {
				retvalue.Add(fetterRetinueIDs[i]);
			}
		}
		return retvalue;
	}
	
	public void SendFormationToServer() {
		NetSender.instance.SendPeakFormationChange (Get2In1Formation ());
	}
	
	bool needToReApply;
	/// <summary>
	/// While the panel is hidden, the update is only flagged and OnEnable reapplies it. Otherwise
	/// the whole panel is rebuilt, but only if the server data differs from the local slots.
	/// </summary>
	public void ReceivePeakFormationChange() {
		if (!this.gameObject.activeSelf) {
			needToReApply = true;
		} else {
			if (CheckFormationDifferent ()) {
				ApplyInfo ();
			} else {
				RefreshRetinueBattlePower ();
			}
			Refresh8Attributes ();
		}
	}

	/// <summary>
	/// Tests the screen point against each plus sprite's rectangle in screen pixels, centred on its
	/// projected position. For example, a 100 by 80 sprite accepts points within 50 pixels
	/// horizontally and 40 vertically. Returns the slot 0 to 5; -2 for the removal area, which is
	/// only checked when more than one retinue is placed; or -1.
	/// </summary>
	public int GetFormationIndexByScreenPoint(Vector3 screenPos) {
		int i;
		for (i = 0; i < formationCount; ++i) {
			Transform temp = pluss[i].transform;
			Vector3 vpos = screenPos - UICamera.mainCamera.WorldToScreenPoint(temp.position);
			UISprite s = temp.GetComponent<UISprite>();
			if (Mathf.Abs(vpos.x) <= s.width/2 && Mathf.Abs(vpos.y) <= s.height/2) {
				return i;
			}
		}
		if (GetCurrentInFormationRetinueNum () <= 1) {
			return -1;
		}
		Transform t = downFormation.transform;
		Vector3 v = screenPos - UICamera.mainCamera.WorldToScreenPoint (t.position);
		if (Mathf.Abs (v.x) <= t.GetComponent<UIWidget> ().width / 2 && Mathf.Abs (v.y) <= t.GetComponent<UIWidget> ().height / 2) {
			return -2;
		}
		return -1;
	}
	
	/// <summary>
	/// Shows a plus button on each empty slot, except when exactly one slot is empty. With five
	/// retinues placed the cap is reached, so that last plus is hidden too.
	/// </summary>
	public void RefreshPluss() {
		int count = 0;
		int lastIndex = 0;
		for (int i = 0; i < formationCount; ++i) {
			if (formationRetinueIDs[i] > 0) {
				pluss[i].gameObject.SetActive(false);
			} else {
				pluss[i].gameObject.SetActive(true);
				++count;
				lastIndex = i;
			}
		}
		if (count == 1) {
			pluss[lastIndex].gameObject.SetActive(false);
		}
	}

	public void RefreshRetinueBattlePower() {
	}
	
	public void FadeInnerStateToMain() {
		ChangeInnerState (InnerState.MainState);
	}

	public void FadeInnerStateToFetter() {
		ChangeInnerState (InnerState.FetterState);
	}

	/// <summary>
	/// Switching to the current state does nothing. The pop-up and waiting states change no
	/// objects, so the previous view stays visible behind them.
	/// </summary>
	void ChangeInnerState(InnerState state) {
		if (currentState == state) {
			return;
		}
		currentState = state;
		if (state == InnerState.MainState) {
			changeFormation.gameObject.SetActive(true);
			RefreshRetinueBattlePower();
			fetterBtn.SetActive(true);
			autoSelectBtn.SetActive(false);
			titleLabel.text = LSCManager.GetLS(LSInfo.巅峰阵容);
			topRetinueRoot.SetActive(false);
			centerRootFetter.SetActive(false);
			centerRootFormation.SetActive(true);
		} else if (state == InnerState.FetterState) {
			changeFormation.gameObject.SetActive(false);
			fetterBtn.SetActive(false);
			autoSelectBtn.SetActive(true);
			titleLabel.text = LSCManager.GetLS(LSInfo.巅峰伙伴);
			topRetinueRoot.SetActive(true);
			centerRootFetter.SetActive(true);
			centerRootFormation.SetActive(false);
			setInfoLabel.ResizeCollider();
			ApplyInfoFetter();
		} else if (state == InnerState.PopUpState) {

		} else if (state == InnerState.WaitServerState) {
		}
	}
	
	public void ApplyInfoFetter() {
		if (fetterRetinueIDs.Length != fetterCount) {
			Debug.LogError("fetterRetinue count not enougth!");
			return;
		}
		for (int i = 0; i < fetterCount; ++i) {
			if (fetterRetinueIDs[i] > 0) {
				C_Retinue cr = GameData.Instance.playerInfo.GetRetinue(fetterRetinueIDs[i]);
				retinueDetails[i].ApplyInfo(cr);
			} else {
				retinueDetails[i].ApplyInfo();
			}
		}
	}

	/// <summary>
	/// Puts the retinue in fetter slot index and moves that slot's previous occupant to the
	/// retinue's old position. If the retinue had no old position, the occupant is dropped. No cap
	/// is checked here.
	/// </summary>
	void ChangeRetinueForFetter(int oldIndex, bool isFetter, int index, int retinueID) {
		if (oldIndex >= 0) {
			if (isFetter) {
				fetterRetinueIDs[oldIndex] = fetterRetinueIDs[index];
			} else {
				formationRetinueIDs[oldIndex] = fetterRetinueIDs[index];
			}
		}
		fetterRetinueIDs[index] = retinueID;
	}

	/// <summary>
	/// Does the same swap for a formation slot. It refuses, with a message, when five retinues are
	/// already placed and the target slot is empty, because that would add a sixth. A swap into a
	/// filled slot, or between formation slots, keeps the count the same.
	/// </summary>
	void ChangeRetinueForFormation(int oldIndex, bool isFetter, int index, int retinueID) {
		if (oldIndex >= 0) {
			if (isFetter) {
				if (GetCurrentInFormationRetinueNum() >= formationCount - 1 && formationRetinueIDs[index] <= 0) {
					UIMain.Instance.PopUpSelfDisappearPopUpPanel(string.Format(LSCManager.GetLS(LSInfo.不能上阵超过_0_个随从), formationCount - 1));
					return;
				}
				fetterRetinueIDs[oldIndex] = formationRetinueIDs[index];
			} else {
				formationRetinueIDs[oldIndex] = formationRetinueIDs[index];
			}
		} else {
			if (GetCurrentInFormationRetinueNum() >= formationCount - 1 && formationRetinueIDs[index] <= 0) {
				UIMain.Instance.PopUpSelfDisappearPopUpPanel(string.Format(LSCManager.GetLS(LSInfo.不能上阵超过_0_个随从), formationCount - 1));
				return;
			}
		}
		
		formationRetinueIDs[index] = retinueID;
	}

	public int GetCurrentInFormationRetinueNum() {
		int f = 0;
		for (int i = 0; i < formationCount; ++i) {
			if (formationRetinueIDs[i] > 0) {
				++f;
			}
		}
		return f;
	}

	void Refresh8Attributes () {
		SRLabel.text = GameData.Instance.playerInfo.CalculatePVPSR().ToString();
		ARLabel.text = GameData.Instance.playerInfo.CalculatePVPAR().ToString();
		HRLabel.text = GameData.Instance.playerInfo.CalculatePVPHR().ToString();
		CRLabel.text = GameData.Instance.playerInfo.CalculatePVPCR().ToString();
		GPLabel.text = GameData.Instance.playerInfo.CalculatePVPGP().ToString();
		DRLabel.text = GameData.Instance.playerInfo.CalculatePVPDR().ToString();
		ERLabel.text = GameData.Instance.playerInfo.CalculatePVPER().ToString();
		WRLabel.text = GameData.Instance.playerInfo.CalculatePVPWR().ToString();
	}

	/// <summary>
	/// Builds the fetter text. Each placed retinue, and its special partner, contributes its peak
	/// set entries, and an entry counts as reached when its partner ID is among them. For example,
	/// placed IDs A and B, where A lists partners B and C, give 1 of 2 reached. For each retinue
	/// that has entries, the label lists each partner, stat type and value, colored by whether it
	/// is reached.
	/// </summary>
	public void RefreshSetInfoLabel() {
		//搞到一个随从list和list的随从包含的特殊随从
		List<int> ids = new List<int> ();
		foreach (C_RetinueFormation retinue in Get2In1Formation()) {
			int retinueID = retinue.retinueID;
			if (retinueID > 0) {
				ids.Add (retinueID);
				C_Retinue t = GameData.Instance.playerInfo.GetRetinue (retinueID);
				if (t.specialRetinueID > 0) {
					ids.Add(t.specialRetinueID);
				}
			}
		}
		//通过这个list，获得需要的set
		List<RetinueConfigManger.PeakSetInfo> attendedSet = new List<RetinueConfigManger.PeakSetInfo> ();
		RetinueConfigManger.RetinueConfig config;
		foreach (int id in ids) {
			config = RetinueConfigManger.GetRetinueConfig(id);
			attendedSet.AddRange(config.peakSetInfoList);
		}
		//计算set的情况
		totalSetNum = attendedSet.Count;
		int reached = 0;
		foreach (RetinueConfigManger.PeakSetInfo set in attendedSet) {
			if (ids.Contains(set.retinueID)) {
				++reached;
			}
		}
		reachedSetNum = reached;
		//拼接到字符串
		string bottomLabelText = string.Format(LSCManager.GetLS(LSInfo.已激活羁绊) + "（{0}/{1}）\n", reachedSetNum, totalSetNum);
		foreach (int id in ids) {
			config = RetinueConfigManger.GetRetinueConfig(id);
			if (config.peakSetInfoList.Count > 0) {
				bottomLabelText = bottomLabelText + config.name + "：" + "\n";
				for (int i = 0; i < config.peakSetInfoList.Count; ++i) {
					bool reached2 = ids.Contains(config.peakSetInfoList[i].retinueID);
					string s1 = PutOnColor(RetinueConfigManger.GetRetinueConfig(config.peakSetInfoList[i].retinueID).name, reached2);
					string s2 = PutOnColor(config.peakSetInfoList[i].GetTypeStringValue(), reached2);
					string s3 = PutOnColor(config.peakSetInfoList[i].GetValueStringValue(), reached2);
					bottomLabelText += string.Format(LSCManager.GetLS(LSInfo.与0同时上阵_1巅峰提升2) + "\n", s1, s2, s3);
				}
			}
		}
		// The base color tag wraps the whole text. PutOnColor closes it around each part and
		// reopens it afterwards.
		setInfoLabel.text = "[FFD995]" + bottomLabelText + "[-]";
		fetterNumLabel.text = string.Format(LSCManager.GetLS (LSInfo.羁绊) + "（{0}）", reachedSetNum);
	}
	
	string PutOnColor(string s, bool f) {
		if (f) {
			s = "[-][00ff00]" + s + "[-][FFD995]";
		} else {
			s = "[-][A9A9A9]" + s + "[-][FFD995]";
		}
		return s;
	}

	public void OnAutoSelectFettersBtnClick() {
		AutoSelectFetters ();
	}
	
	/// <summary>
	/// Empties all five fetter slots, then fills them one at a time. Each pick sees the picks
	/// already made, because AutoSelectOneRetinueForFetter reads the arrays. If the result equals
	/// the previous slots exactly, nothing is sent and a message is shown instead.
	/// </summary>
	void AutoSelectFetters() {
		int[] backUp = new int[fetterCount];
		int i;
		bool hasChanged = false;
		for (i = 0; i < fetterCount; ++i) {
			backUp[i] = fetterRetinueIDs[i];
			fetterRetinueIDs[i] = 0;
		}
		isForFetter = true;
		for (i = 0; i < fetterCount; ++i) {
			if (fetterRetinueIDs[i] <= 0) {
				fetterRetinueIDs[i] = AutoSelectOneRetinueForFetter();
			}
			if (backUp[i] != fetterRetinueIDs[i]) {
				hasChanged = true;
			}
		}
		if (hasChanged) {
			ApplyInfoFetter ();
			Refresh8Attributes();
			RefreshSetInfoLabel();
			SendFormationToServer ();
		} else {
			UIMain.Instance.PopUpSelfDisappearPopUpPanel(LSCManager.GetLS(LSInfo.当前已是羁绊条目最多的组合));
		}
		
	}

	/// <summary>
	/// Greedy pick among owned retinues that are neither placed nor the special partner of a placed
	/// one. It returns the one named by the most peak set entries of the placed retinues, matching
	/// on its own ID or its special partner's ID. Ties keep the earlier retinue in retinueList, and
	/// with no candidates it returns 0. For example, if the entries name X twice and Y three times,
	/// Y is chosen.
	/// </summary>
	int AutoSelectOneRetinueForFetter() {
		List<int> ids = new List<int> ();
		foreach (C_RetinueFormation retinue in Get2In1Formation()) {
			int retinueID = retinue.retinueID;
			if (retinueID > 0) {
				ids.Add (retinueID);
				C_Retinue t = GameData.Instance.playerInfo.GetRetinue (retinueID);
				if (t.specialRetinueID > 0) {
					ids.Add(t.specialRetinueID);
				}
			}
		}
		List<RetinueConfigManger.PeakSetInfo> attendedSet = new List<RetinueConfigManger.PeakSetInfo> ();
		RetinueConfigManger.RetinueConfig config;
		foreach (int id in ids) {
			config = RetinueConfigManger.GetRetinueConfig(id);
			attendedSet.AddRange(config.peakSetInfoList);
		}
		int result = 0;
		int maxEntry = -1;
		int e = 0;
		List<C_Retinue> my = GameData.Instance.playerInfo.retinueList;
		for (int j = 0; j < my.Count; ++j) {
			if (ids.Contains(my[j].ItemID )) {
				continue;
			} else {
				e = 0;
				for (int i = 0; i < attendedSet.Count; ++i) {
					if (attendedSet[i].retinueID == my[j].ItemID || attendedSet[i].retinueID == my[j].specialRetinueID) {
						e += 1;
					}
				}
				if (e > maxEntry) {
					maxEntry = e;
					result = my[j].ItemID;
				}
			}
		}
		return result;
	}

	/// <summary>
	/// HighLight2 marks the removal area as hovered; ChangeDFFlashSpriteToNormal restores
	/// HighLight.
	/// </summary>
	public void ChangeDFFlashSpriteToHighlight() {
		dfFlashSprite.spriteName = "HighLight2";

	}
	
	public void ChangeDFFlashSpriteToNormal() {
		dfFlashSprite.spriteName = "HighLight";
	}
}
