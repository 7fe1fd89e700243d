/*
 * Drives a four-tab bounty screen: the personal wanted list, the shared boss list, a damage
 * ranking and damage-based rewards, with the open tab held in mWantedState. Init reads the
 * player's wanted data and picks a starting tab. OnToggleClick sets the state and calls the
 * matching Open method, and the boss, rank and reward tabs rebuild their rows under a fresh parent
 * object inside ListPanel. Server replies arrive through the Receive methods, which refresh the
 * shared counters and alert badges and touch rows only when the matching tab is open. Starting a
 * boss fight takes two steps: ReceiveWantedBossStartBattle works out the cost, and
 * UseDiamondStartBossBattle reuses the boss, battle type and price it stored.
 */
using System.Collections.Generic;
using UnityEngine;

public class WantedBossPanel : MonoBehaviour
{
    /// <summary>
    /// NoneState means no tab is open, and Close returns to it so that row-updating replies are
    /// ignored after the screen closes.
    /// </summary>
    private enum WANTED_STATE
    {
        NoneState,
        WantedState,
        BossState,
        RankState,
        RewardState
    }

    public UILabel Item5Num;
    public List<UIToggle> ToggleList;
    public WantedLabel1 WantedPanel;

    public GameObject ListPanel;
    public GameObject listPanelChild;
    public GameObject MyRankPanel;

    /// <summary>
    /// Row templates by index: 0 for boss rows, 1 for rank rows and 2 for reward rows. Each
    /// template is switched on only while it is being cloned.
    /// </summary>
    public List<GameObject> ItemPrefabList;

    public WantedStartBattle WantedStartBattlePanel;

    public UILabel MyRankNum;
    public UILabel MyRewardNum;
    public GameObject descriptionRoot;

    public SingleAlertMark singleAlertMarkOnBossListToggle;
    public SingleAlertMark singleAlertMarkOnRewardToggle;

    /// <summary>
    /// Shared reference to the player's wanted data, set in Init. Every list and count here reads
    /// from it, so Init must run before any tab opens.
    /// </summary>
    private C_Wanted mWanted;
    private WANTED_STATE mWantedState = WANTED_STATE.NoneState;
    /// <summary>
    /// Boss rows of the current boss tab, keyed by boss instance ID, used to find a row when the
    /// server reports on one boss.
    /// </summary>
    List<ITEM1> Items1List;
    /// <summary>
    /// Reward rows of the current reward tab, keyed by reward ID.
    /// </summary>
    List<ITEM3> Items3List;
    /// <summary>
    /// Root object for every generated row; destroying it removes the whole list at once.
    /// </summary>
    GameObject mParent = null;
    class ITEM1
    {
        public int InstanceID;
        public WantedItem1 Item;
        public ITEM1(int id, WantedItem1 item)
        {
            InstanceID = id;
            Item = item;
        }
    }

    class ITEM3
    {
        public int ID;
        public WantedItem3 Item;
        public ITEM3(int id, WantedItem3 item)
        {
            ID = id;
            Item = item;
        }
    }

    /// <summary>
    /// Boss, battle type and diamond price are stored by ReceiveWantedBossStartBattle for the later
    /// UseDiamondStartBossBattle callback.
    /// </summary>
    C_WantedBoss mOperateBoss = null;
    int mBattleType;

    int mNeedDiamondNum;

    public void Init()
    {
        mWanted = GameData.Instance.playerInfo.wantedInfo;
        // Counters and badges are refreshed before any tab opens, so they are correct whichever
        // tab comes up.
        Item5NumRefresh();
        RefreshSingleAlertMarkOnRewardToggle();
        RefreshSingleAlertMarkOnBossToggle();

        // Each toggle is set off and then on with notification, so the second call is a real state
        // change and the tab handler runs even if that toggle was already on. The first toggle is
        // chosen when the personal wanted list has bosses, and the second otherwise.
        if (mWanted.wantedList.Count > 0)
        {
            ToggleList[0].Set(false, true);
            ToggleList[0].Set(true, true);
        }
        else
        {
            ToggleList[1].Set(false, true);
            ToggleList[1].Set(true, true);
        }

        
    }

    private void Start()
    {
        
    }

    void OpenWantedPanel()
    {
        WantedPanel.gameObject.SetActive(true);
        ListPanel.gameObject.SetActive(false);
        MyRankPanel.SetActive(false);
        // The personal list is a separate child panel, so any generated rows are destroyed rather
        // than just hidden.
        ClearItemList();
        WantedPanel.Init();
    }

    void OpenBossPanel()
    {
        // The bottom anchor is 43 for the boss and reward tabs and 143 for the rank tab, where the
        // extra 100 units leave room for MyRankPanel below the list.
        ListPanel.GetComponent<UIPanel>().bottomAnchor.absolute = 43;
        ListPanel.GetComponent<UIPanel>().UpdateAnchors();
        WantedPanel.gameObject.SetActive(false);
        ListPanel.gameObject.SetActive(true);
        MyRankPanel.SetActive(false);
        CreateWantedBossList();
    }


    void OpenRankPanel()
    {
        ListPanel.GetComponent<UIPanel>().bottomAnchor.absolute = 143;
        ListPanel.GetComponent<UIPanel>().UpdateAnchors();
        WantedPanel.gameObject.SetActive(false);
        ListPanel.gameObject.SetActive(true);
        MyRankPanel.SetActive(true);
        // Rows are built only when ReceiveRankList arrives. Until then the wait panel shows, and
        // the player's own rank and reward read as dashes.
        GameMain.instance.EnterWaitServerPanel();
        NetSender.instance.SendRankList(3);
        MyRankNum.text = "---";
        MyRewardNum.text = "---";
    }

    void OpenRewardPanel()
    {
        ListPanel.GetComponent<UIPanel>().bottomAnchor.absolute = 43;
        ListPanel.GetComponent<UIPanel>().UpdateAnchors();
        WantedPanel.gameObject.SetActive(false);
        ListPanel.gameObject.SetActive(true);
        MyRankPanel.SetActive(false);
        CreateRewardList();
    }

    void CreateWantedBossList()
    {
        //clear children
        ClearItemList();
        //create parent
        mParent = new GameObject("parent");
        mParent.transform.parent = listPanelChild.transform;
        mParent.layer = listPanelChild.layer;
        mParent.transform.localScale = new Vector3(1, 1, 1);
        mParent.transform.localPosition = Vector3.zero;

        Items1List = new List<ITEM1>();

        // The template is enabled so its clones start active, then disabled after the loop so the
        // template itself stays hidden.
        ItemPrefabList[0].SetActive(true);
        // Rows sit 200 units apart starting at y = -100, so three bosses land at -100, -300 and
        // -500.
        int height = 100;
        for (int i = 0; i < mWanted.shareList.Count; ++i)
        {
            height -= 200;

            C_WantedBoss wantedBoss = mWanted.shareList[i];


            GameObject clone = Instantiate(ItemPrefabList[0]) as GameObject;

            clone.name = i.ToString();
            clone.transform.parent = mParent.transform;
            clone.transform.localScale = new Vector3(1, 1, 1);
            clone.transform.localPosition = new Vector3(0, height, 0);

            WantedItem1 m_wantedItem1 = clone.GetComponent<WantedItem1>();
            m_wantedItem1.Init(wantedBoss);

            // The row's key is the boss instance ID, which the Receive handlers compare against
            // server replies.
            Items1List.Add(new ITEM1(wantedBoss.instanceID, m_wantedItem1));
        }

        ItemPrefabList[0].SetActive(false);
        // Scrolls the list back to its start after the contents change.
        ListPanel.GetComponent<UIScrollView>().ResetPosition();
    }

    void CreateRankList(C_RankListResponse result)
    {
        //clear children
        ClearItemList();
        //create parent
        mParent = new GameObject("parent");
        mParent.transform.parent = listPanelChild.transform;
        mParent.layer = listPanelChild.layer;
        mParent.transform.localScale = new Vector3(1, 1, 1);
        mParent.transform.localPosition = Vector3.zero;

        ItemPrefabList[1].SetActive(true);
        int height = 70;
        // Entry 0 of the response is the player's own record and goes to MyRankPanel, so rows
        // start at entry 1. They are spaced 170 apart from 70 - 170 = -100, which puts entries 1
        // and 2 at -100 and -270.
        for (int i =1; i < result.rankListDetailList.Count; ++i)
        {
            height -= 170;

            C_RankListResponseDetail rankListItem = result.rankListDetailList[i];


            GameObject clone = Instantiate(ItemPrefabList[1]) as GameObject;

            clone.name = i.ToString();
            clone.transform.parent = mParent.transform;
            clone.transform.localScale = new Vector3(1, 1, 1);
            clone.transform.localPosition = new Vector3(0, height, 0);

            WantedItem2 item = clone.GetComponent<WantedItem2>();
            item.Init(rankListItem);
        }

        ItemPrefabList[1].SetActive(false);

        // Expects the response to hold at least this one entry.
        C_RankListResponseDetail myRank = result.rankListDetailList[0];
        // A rank of 0 means the player is not on the board and shows the localized unranked text.
        MyRankNum.text = myRank.rank == 0 ? LSCManager.GetLS(LSInfo.未上榜) : myRank.rank.ToString();
        MyRewardNum.text = myRank.reborns.ToString();

        ListPanel.GetComponent<UIScrollView>().ResetPosition();
    }

    void CreateRewardList()
    {
        //clear children
        ClearItemList();
        //create parent
        mParent = new GameObject("parent");
        mParent.transform.parent = listPanelChild.transform;
        mParent.layer = listPanelChild.layer;
        mParent.transform.localScale = new Vector3(1, 1, 1);
        mParent.transform.localPosition = Vector3.zero;

        Items3List = new List<ITEM3>();

        ItemPrefabList[2].SetActive(true);
        int height = 100;
        //sort       
        List<C_WantedReward> followeditemwantedreward = new List<C_WantedReward>();
        followeditemwantedreward.AddRange(mWanted.rewardList);
        for(int i=0; i< followeditemwantedreward.Count; ++i)
        {
            // hasGot is recomputed from alreadyGotList before sorting because CompareWantedReward
            // orders by it.
            followeditemwantedreward[i].hasGot = mWanted.alreadyGotList.Contains(followeditemwantedreward[i].id);
        }

        followeditemwantedreward.Sort(CompareWantedReward);

        for (int i = 0; i < followeditemwantedreward.Count; ++i)
        {
            height -= 200;

            C_WantedReward rewardItem = followeditemwantedreward[i];


            GameObject clone = Instantiate(ItemPrefabList[2]) as GameObject;

            clone.name = i.ToString();
            clone.transform.parent = mParent.transform;
            clone.transform.localScale = new Vector3(1, 1, 1);
            clone.transform.localPosition = new Vector3(0, height, 0);

            WantedItem3 item = clone.GetComponent<WantedItem3>();
            // Each row gets the claimed flag and the player's kill count so it can show progress
            // and pick its button state.
            item.Init(rewardItem, mWanted.alreadyGotList.Contains(rewardItem.id), mWanted.killNum);
            Items3List.Add(new ITEM3(rewardItem.id, item));
        }

        ItemPrefabList[2].SetActive(false);

        ListPanel.GetComponent<UIScrollView>().ResetPosition();
    }


    /// <summary>
    /// Comparison for List.Sort that puts null entries last, claimed rewards before unclaimed ones,
    /// and then orders by ascending killNum target. For example, unclaimed targets 500 and 200 with
    /// a claimed 1000 sort as 1000, 200, 500.
    /// </summary>
    static int CompareWantedReward(C_WantedReward a,C_WantedReward b)
    {
        if (a == null && b != null)
        {
            return 1;
        }
        if (a != null && b == null)
        {
            return -1;
        }
        if (a.hasGot && !b.hasGot)
        {
            return -1;
        }
        if (!a.hasGot && b.hasGot)
        {
            return 1;
        }
        if (a.killNum < b.killNum)
        {
            return -1;
        }
        if (a.killNum > b.killNum)
        {
            return 1;
        }
        return 0;
    }

    void ClearItemList()
    {
        // Destroying the parent takes all its row children with it. mParent is then nulled so the
        // next build creates a new parent.
        if (mParent != null)
        {
            Destroy(mParent);
        }
        mParent = null;
    }

    /// <summary>
    /// Lays out the remaining boss rows after one is removed, 200 units apart starting at -100. This
    /// uses the same spacing as CreateWantedBossList.
    /// </summary>
    void ResortLabel1List()
    {
        int height = 100;
        for (int i = 0; i < Items1List.Count; ++i)
        {
            height -= 200;
            ITEM1 curItem = Items1List[i];
            curItem.Item.transform.localPosition = new Vector3(0, height, 0);
        }
    }

    void Item5NumRefresh()
    {
        // Shows the count from the first inventory entry with item ID 50006, or 0 when there is
        // none. The same count decides in ReceiveWantedBossStartBattle how many fights need
        // diamonds.
        Debug.LogError("Item5NumRefresh");
        int num = 0;
        for (int i=0; i < GameData.Instance.playerInfo.Items.Items.Count; ++i)
        {
            C_Item tempItem = GameData.Instance.playerInfo.Items.Items[i];
            if (tempItem.ItemID == 50006)
            {
                num = (int)tempItem.Num;
                break;
            }
        }

        Item5Num.text = num.ToString();
    }

    private void RefreshSingleAlertMarkOnRewardToggle()
    {
        // The badge shows the count from AlertNumOnReward when it is above zero and hides
        // otherwise. The boss-list badge below works the same way with AlertNumOnBossList.
        int num =  mWanted.AlertNumOnReward();
        if (num>0)
        {
            singleAlertMarkOnRewardToggle.Show(num);
        }
        else
        {
            singleAlertMarkOnRewardToggle.Hide();
        }
    }

    private void RefreshSingleAlertMarkOnBossToggle()
    {
        int num = mWanted.AlertNumOnBossList();
        if (num > 0)
        {
            singleAlertMarkOnBossListToggle.Show(num);
        }
        else
        {
            singleAlertMarkOnBossListToggle.Hide();
        }
    }

    public void UseDiamondStartBossBattle()
    {
        // Callback of the diamond prompt from ReceiveWantedBossStartBattle. It rechecks the
        // balance against the stored price and sends the begin request with 2 as the last
        // argument, where the item path sends 1. If the balance is short, the missing amount is
        // passed on: a price of 120 with 50 diamonds asks for 70.
        if (GameData.Instance.playerInfo.Diamond >= mNeedDiamondNum)
        {
            GameMain.instance.EnterWaitServerPanel();
            NetSender.instance.SendBeginWantedBoss(mOperateBoss.instanceID, mBattleType, 2);
        }
        else
        {
            UIMain.Instance.theVIPHoneyTrapPanel.PopUpDiamondNotEnough(mNeedDiamondNum - GameData.Instance.playerInfo.Diamond);
        }
    }

    void ClearBossList()
    {
        // Runs when leaving the boss tab. It sends an operate request with true for each shared
        // boss that is still alive but past its escape time, and for each dead boss whose isAttack
        // is false. Other bosses are left alone.
        for (int i = 0; i < mWanted.shareList.Count; ++i)
        {
            C_WantedBoss boss = mWanted.shareList[i];
            if (boss.curHp > 0)
            {
                if (boss.escapeTime <= GameTimeManager.instance.Local_MS)
                {
                    NetSender.instance.SendBossOperate(boss.instanceID, true);
                }
            }
            else
            {
                if (!boss.isAttack)
                {
                    NetSender.instance.SendBossOperate(boss.instanceID, true);
                }
            }
        }
    }

    public void Close()
    {
        // Closing from the boss tab sends the same clean-up as switching tabs. The state then
        // returns to NoneState, so later replies skip row updates.
        if (mWantedState == WANTED_STATE.BossState)
        {
            ClearBossList();
        }
        mWantedState = WANTED_STATE.NoneState;
    }

    public void OnToggleClick(UIToggle item)
    {
        // Toggle groups also report the toggle being switched off, so only the newly selected one
        // is handled.
        if (!item.value)
            return;

        // The boss-list clean-up must run while the state is still BossState, before the switch
        // below replaces it.
        if (mWantedState == WANTED_STATE.BossState)
        {
            ClearBossList();
        }

        string itemname = item.name;
        // Toggles are matched by object name; an unknown name leaves the state as it was after the
        // clean-up.
        switch(itemname)
        {
            case "item1":
                mWantedState = WANTED_STATE.WantedState;
                OpenWantedPanel();
                
                break;
            case "item2":
                mWantedState = WANTED_STATE.BossState;
                OpenBossPanel();
                break;
            case "item3":
                mWantedState = WANTED_STATE.RankState;
                OpenRankPanel();
                break;
            case "item4":
                mWantedState = WANTED_STATE.RewardState;
                OpenRewardPanel();
                break;
        }
    }

    

    public void OnCloseBtnClick()
    {
        UIMain.Instance.ReturnToLastUIState();
    }

    //socket rec
    public void ReceiveWantedBossStartBattle(C_WantedBoss targetBoss,int battleType)
    {
        // Reached by a server message after the start-battle dialog. If battleType is no more than
        // the count of item 50006, the fight starts at once with 1 as the last argument. Otherwise
        // each missing fight is priced from the consume config at the next diamond-purchase index,
        // and the sum is offered in a prompt. For example, with 1 item, battleType 3 and
        // diamondTimes 4, the costs for indices 5 and 6 are added.
        mOperateBoss = targetBoss;
        mBattleType = battleType;
        int leftBossNum=0;
        for (int i=0; i <GameData.Instance.playerInfo.Items.Items.Count; ++i)
        {
            C_Item wantedBossItem = GameData.Instance.playerInfo.Items.Items[i];
            if(wantedBossItem.ItemID == 50006)
            {
                leftBossNum = (int)wantedBossItem.Num;
                break;
            }
        }

        if (battleType <= leftBossNum)
        {
            GameMain.instance.EnterWaitServerPanel();
            NetSender.instance.SendBeginWantedBoss(targetBoss.instanceID, battleType, 1);
            return;
        }
        else
        {
            int extraBossNum = battleType - leftBossNum;
            int needDiamondNum = 0;
            for(int i = 0; i < extraBossNum; ++i)
            {
                var config = RechargeConfigManager.GetConsumeConfig(mWanted.diamondTimes + 1 + i);
                needDiamondNum += config.wantedBossConsume;
            }
            mNeedDiamondNum = needDiamondNum;

            string ls = string.Format(LSCManager.GetLS(LSInfo.挑战令不足_是否使用_个钻石进行挑战), needDiamondNum);
            UIMain.Instance.PopUpMessageBox(LSCManager.GetLS(LSInfo.提示), ls, UseDiamondStartBossBattle, null);
        }
       
    }

    public void ReceiveStartBattle(C_WantedBoss boss)
    {
        // Rows in both the personal list and the boss list call this to open the start-battle
        // dialog for one boss.
        WantedStartBattlePanel.gameObject.SetActive(true);
        WantedStartBattlePanel.Init(boss);
    }


    public void OnDescriptionBtnClicked()
    {
        descriptionRoot.SetActive(true);
    }

    public void OnCloseDescriptionBtnClicked()
    {
        descriptionRoot.SetActive(false);
    }


    //socket returns

    public void ReceiveRefreshWantedList(C_RefreshWanted result)
    {
        // The reply is forwarded only while the personal tab is open. Otherwise WantedLabel1
        // reloads from mWanted when that tab next opens.
        if (mWantedState != WANTED_STATE.WantedState)
        {
            return;
        }

        WantedPanel.ReceiveRefreshWantedList(result);
    }

    public void ReceiveBossInfoChange(C_BossListChange result)
    {
        if (mWantedState != WANTED_STATE.BossState)
        {
            return;
        }

        // Only changeType 2 is handled, and only the row with the same instance ID rereads its
        // boss data. Other change types and bosses without a row are ignored.
        int code = result.changeType;
        switch (code)
        {
            case 2:
                for (int i = 0; i < Items1List.Count; ++i)
                {
                    ITEM1 item = Items1List[i];
                    if (item.InstanceID == result.BossInfo.instanceID)
                    {
                        item.Item.ReceiveBossInfoChange();
                        break;
                    }
                }
                break;
        }
    }

    public void ReceiveBossOparete(C_BossOperate result)
    {
        // Counters and badges update on every reply. The boss row is removed, the rest are moved
        // up, and rewards pop up only while the boss tab is open.
        Item5NumRefresh();
        RefreshSingleAlertMarkOnRewardToggle();
        RefreshSingleAlertMarkOnBossToggle();

        if (mWantedState != WANTED_STATE.BossState)
        {
            return;
        }

        for (int i = 0; i < Items1List.Count; ++i)
        {
            ITEM1 item = Items1List[i];
            if (item.InstanceID == result.instanceID)
            {
                Destroy(item.Item.gameObject);
                Items1List.RemoveAt(i);
                ResortLabel1List();
                break;
            }
        }
        if (result.rewards.Count > 0)
        {
            UIMain.Instance.PopUpGetItemPanel(result.rewards);
        }
    }

    public void ReceiveRankList(C_RankListResponse result)
    {
        CreateRankList(result);
    }

    public void ReceiveWantedBattleBegin(C_WantedBattleBegin result)
    {
        // Hides the start dialog and empties the stored drop list for the coming fight. It
        // refreshes the personal list if that tab is open, then loads the battle scene by its
        // fixed name.
        WantedStartBattlePanel.gameObject.SetActive(false);
        GameData.Instance.recentFightingSecretPlaceDropItemList.Clear();
        if (mWantedState == WANTED_STATE.WantedState)
        {
            WantedPanel.Handle_BeginWantedBoss();
        }

        string battleScene = "Stage001_2";
        LoadingManager.Instance.StartLoadBattleSceneForWantedBoss(battleScene);
    }

    public void ReceiveWantedBattleEnd(C_WantedBattleEnd result)
    {
        Item5NumRefresh();
        RefreshSingleAlertMarkOnRewardToggle();
        RefreshSingleAlertMarkOnBossToggle();

        if (mWantedState != WANTED_STATE.BossState)
        {
            return;
        }

        //kill 
        if (result.bossCurHp <= 0)
        {
            for (int i = 0; i < Items1List.Count; ++i)
            {
                ITEM1 curIten = Items1List[i];
                if (curIten.InstanceID == result.instanceID)
                {
                    Destroy(curIten.Item.gameObject);
                    Items1List.RemoveAt(i);
                    ResortLabel1List();
                    break;
                }
            }
        }
    }

    public void ReceiveWantedDamageReward(C_WantedDamageReward result)
    {
        Item5NumRefresh();
        RefreshSingleAlertMarkOnRewardToggle();
        RefreshSingleAlertMarkOnBossToggle();

        if (mWantedState != WANTED_STATE.RewardState)
        {
            return;
        }
        // The matching reward row marks itself claimed. The reward pop-up, like the row update,
        // only happens while the reward tab is open.
        for (int i = 0; i < Items3List.Count; ++i)
        {
            ITEM3 item = Items3List[i];
            if (item.ID == result.reward.id)
            {
                item.Item.ReceiveWantedDamageReward(result);
                break;
            }
        }
        if (result.reward.rewards.Count > 0)
        {
            UIMain.Instance.PopUpGetItemPanel(result.reward.rewards);
        }
    }
}
