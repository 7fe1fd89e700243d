using System.Collections.Generic;

/// <summary>
/// The session state of the client: the player model and what the server last said about each
/// system. NetReceiverHandler writes it as messages arrive; screens read it.
/// </summary>
public class GameData
{
    private static GameData sInstance;

    public static GameData Instance
    {
        get
        {
            if (sInstance == null)
                sInstance = new GameData();
            return sInstance;
        }
    }

    #region Player and session

    public C_PlayerInfo playerInfo = new C_PlayerInfo();
    public C_FunctionUnlock functionUnlock = new C_FunctionUnlock();
    public SasayakiSystem theSasayakiSystem = new SasayakiSystem();

    public C_NormalStageBrief recentNormalStageBrief;
    public C_BossStageBrief recentBossStageBrief;
    // Set by the level screen: after a won boss fight the next stage is entered.
    public bool enterNextStageAfterBossBattle;
    // Items the secret place fight that is starting will drop.
    public List<C_Item> recentFightingSecretPlaceDropItemList = new List<C_Item>();

    // The peak fight to replay, and whether it was the boss fight of the peak arena.
    public C_PeakBattleResultResponse PVPResult;
    public bool PVPBossBattle;
    // Replay speed chosen in the peak battle; 0 until the battle screen picks one.
    public int peakBattleSpeed;

    // The gold one click gives in the goblin battle (START_GBL's goldRatio).
    public double goblinClickGoldNum;

    public int damageLadderEnemyID;
    public int preachingBossID;
    public int preachingBossDifficulty;
    public C_UnionSingleBossInfo unionBossInfo;
    // The wanted boss being fought (BEGIN_WANTEDBOSS's).
    public C_WantedBossInfo wantedBossInfo;
    // The survivor trial's wave being fought (its begin reply's, then each end reply's next one).
    public C_SurvivorWaveInfo recentSurvivorWave;

    // The relic shop may refresh for free while this is up.
    public bool relicFreeRefresh;
    public bool firstChargePanelEverEntered;

    // Alert counts from the server: claimable daily tasks and achievements.
    public int availableDailyTaskNum;
    public int availableAchievement;

    #endregion

    #region Chat

    // One list per chat tab (world, guild ...), in the order of ChatPanel.ChatType; the server's
    // tab ids start at 1.
    public List<List<C_ChatContent>> chatContentList = new List<List<C_ChatContent>>();
    public List<int> chatUnReadNumList = new List<int>();
    // The last line the player sent; the chat screen fills it before sending.
    public C_ReceiveChatContentResponse playerSendChat;

    public void ResetChat()
    {
        chatContentList.Clear();
        chatUnReadNumList.Clear();
    }

    /// <summary>
    /// Files a chat line under its tab; a live line also counts as unread there.
    /// </summary>
    public void AddChatContent(C_ReceiveChatContentResponse chat, bool countUnread)
    {
        int tab = chat.tabId - 1;
        if (tab < 0)
            return;
        while (chatContentList.Count <= tab)
            chatContentList.Add(new List<C_ChatContent>());
        while (chatUnReadNumList.Count <= tab)
            chatUnReadNumList.Add(0);
        chatContentList[tab].Add(new C_ChatContent { playerName = chat.playerName, content = chat.content, playerId = chat.playerId });
        if (countUnread)
            chatUnReadNumList[tab]++;
    }

    #endregion

    #region Broadcasts

    // The broadcasts waiting to scroll by, in arrival order.
    public List<C_Broadcast> broadcastList = new List<C_Broadcast>();
    // How many broadcasts wait behind the one just handed out; the banner scrolls faster with it.
    public int recentBroadCastPreasure;

    public void SetBroadcasts(List<C_Broadcast> broadcasts)
    {
        broadcastList.Clear();
        broadcastList.AddRange(broadcasts);
    }

    public void AddBroadcast(C_Broadcast broadcast)
    {
        RemoveBroadcast(broadcast.BroadcastID);
        broadcastList.Add(broadcast);
    }

    public void RemoveBroadcast(int broadcastID)
    {
        broadcastList.RemoveAll(b => b.BroadcastID == broadcastID);
    }

    /// <summary>
    /// The next broadcast to show, or null when none is due. One past its end time is dropped; one
    /// not yet started waits. Each showing uses one of its PlayNum plays, and a broadcast with plays
    /// left goes to the back of the line.
    /// </summary>
    public C_Broadcast GetNewBroadCast()
    {
        long now = GameTimeManager.instance.Local_MS;
        broadcastList.RemoveAll(b => b.EndTime > 0 && b.EndTime < now);
        int index = broadcastList.FindIndex(b => b.StartTime <= now);
        if (index < 0)
        {
            recentBroadCastPreasure = 0;
            return null;
        }
        C_Broadcast broadcast = broadcastList[index];
        broadcastList.RemoveAt(index);
        broadcast.PlayNum--;
        if (broadcast.PlayNum > 0)
            broadcastList.Add(broadcast);
        recentBroadCastPreasure = broadcastList.Count;
        return broadcast;
    }

    #endregion

    #region What the server last answered

    public string notice; // LOGIN_NOTICE
    public C_EnterPeakArenaResponse enterPeakArenaResponse; // PA_ENTER
    public C_Relation relation = new C_Relation { friends = new C_BriefPlayers() }; // LOGIN_RELATION
    public C_EnterActivityResponse enterActivityResponse = new C_EnterActivityResponse(); // ENTER_ACTIVITY
    #endregion
}
