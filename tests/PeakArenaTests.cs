using System;
using System.Collections.Generic;
using System.Linq;
using lanmetia;
using ProtoBuf;
using UnityEngine;
using Xunit;
using static Scene;

/// <summary>
/// The peak arena through the game's own code: the battle replay that the peak fight's reply loads
/// (LoadingManager, the UI_PVP prefab, PVPBattleManager and its states and labels), the arena's
/// reward, shop and rank rows (PeakArenaPanel shown through UIMain), and the peak formation.
/// Requests go to the stand-in server; the server's replies are fed in as frames that NetReceiver
/// reads, as the reading thread would queue them.
/// </summary>
public class PeakArenaTests
{
    private const int MyRetinue = 301;
    private const int EnemyRetinue = 314;

    // ------------------------------------------------------------------ frame

    /// <summary>
    /// The stand-in server with the game's Client connected to it, the main scene as start/ builds it (its scenes
    /// and prefabs, UI_PVP, registered) and a player of its own, as the enter-game snapshot builds it.
    /// </summary>
    private static UIMain Setup()
    {
        Connect();
        UIMain uiMain = MainScene();
        GameData.Instance.peakBattleSpeed = 0;
        FormationPlayer();
        return uiMain;
    }

    // ------------------------------------------------------------------ the peak fight's reply

    private static PVPMessageProto Message(int type, IExtensible body)
    {
        PVPMessageProto msg = new PVPMessageProto();
        msg.type = type;
        msg.data = GameServer.Server.Bytes(body);
        return msg;
    }

    private static PVPMessageProto Effect(int target, int type, long damage, int timing, bool die = false)
    {
        BeEffectProto e = new BeEffectProto();
        e.targetIndex = target;
        e.type = type;
        e.damage = damage;
        e.timing = timing;
        e.die = die;
        return Message(1, e);
    }

    private static PVPMessageProto Buff(int target, int buffId, int type, int level, int leftRound)
    {
        BuffChangeProto b = new BuffChangeProto();
        b.targetIndex = target;
        b.buffId = buffId;
        b.type = type;
        b.level = level;
        b.leftRound = leftRound;
        return Message(2, b);
    }

    private static PVPHeroProto Hero(string name, int sex, long ar)
    {
        PVPHeroProto h = new PVPHeroProto();
        h.name = name;
        h.sex = sex;
        h.AR = ar;
        h.grade = 2;
        return h;
    }

    /// <summary>
    /// My retinue in slot 1 (max HP 1000) and the enemy's in slot 7 (max HP 500). Round 1: slot 1
    /// hits slot 7 for 200 and puts a buff on it; slot 7 shields itself for 100, then hits slot 1
    /// critically for 300. Round 2: slot 1 hits slot 7 for 400, which kills it. I win.
    /// </summary>
    private static PeakFightResultProto FightReply()
    {
        PVPResultProto fight = new PVPResultProto();
        PVPRetinueProto mine = new PVPRetinueProto();
        mine.index = 1; mine.retinueId = MyRetinue; mine.maxHp = 1000; mine.bp = 12000;
        PVPRetinueProto theirs = new PVPRetinueProto();
        theirs.index = 7; theirs.retinueId = EnemyRetinue; theirs.maxHp = 500; theirs.bp = 9000;
        fight.retinues.Add(mine);
        fight.retinues.Add(theirs);

        PVPRoundProto round1 = new PVPRoundProto();
        round1.round = 1;
        PVPActionProto a1 = new PVPActionProto();
        a1.actorIndex = 1;
        a1.pvpMessages.Add(Effect(7, 0, 200, 1));
        a1.pvpMessages.Add(Buff(7, 999001, 0, 2, 3));
        round1.pvpActions.Add(a1);
        PVPActionProto a2 = new PVPActionProto();
        a2.actorIndex = 7;
        a2.pvpMessages.Add(Effect(7, 5, 100, 0));
        a2.pvpMessages.Add(Effect(1, 1, 300, 1));
        round1.pvpActions.Add(a2);
        fight.pvpRounds.Add(round1);

        PVPRoundProto round2 = new PVPRoundProto();
        round2.round = 2;
        PVPActionProto a3 = new PVPActionProto();
        a3.actorIndex = 1;
        a3.pvpMessages.Add(Effect(7, 0, 400, 1, true));
        round2.pvpActions.Add(a3);
        fight.pvpRounds.Add(round2);

        fight.winner = 1;
        fight.me = Hero("S1. PeakTester", 1, 321);
        fight.enemy = Hero("S2. Rival", 0, 123);
        fight.statistic = new PVPStatisticProto();

        PeakFightResultProto reply = new PeakFightResultProto();
        reply.result = 0;
        reply.fightInfo = fight;
        reply.curWarriorGold = 150;
        reply.increaseWarriorGold = 50;
        reply.curPoints = 1020;
        reply.increasePointsNum = 20;
        return reply;
    }

    /// <summary>Feeds the arena fight's reply and runs frames until the peak scene's UI is up.</summary>
    private static PVPBattleManager LoadReplay()
    {
        LoadingManager loading = LoadingManager.Instance;
        Feed(ServerMsgDefine.SERVER_MSG_PA_ARENA_BATTLE_RESULT, FightReply());
        Assert.True(Engine.RunUntil(() => loading.peakBattleSceneGO != null && PVPBattleManager.Instance != null
            && PVPBattleManager.Instance.gameObject == loading.peakBattleSceneGO, 600));
        Engine.Step();
        return PVPBattleManager.Instance;
    }

    private static string[] Shown(PeakLabelEffectManager labels)
    {
        return labels.GetComponentsInChildren<UILabel>()
            .Where(l => l != labels.labelTemplate)
            .Select(l => l.text).ToArray();
    }

    // ------------------------------------------------------------------ battle replay

    [Fact]
    public void APeakFightReplayPlaysItsRoundsToTheResultPanel()
    {
        Setup();
        PVPBattleManager m = LoadReplay();

        // The fight from the reply is set up: both retinues shown, both heroes' panels filled.
        Assert.Equal(PeakBattleType.PeakArena, m.battleType);
        Assert.True(m.retinuess[1].gameObject.activeSelf);
        Assert.True(m.retinuess[7].gameObject.activeSelf);
        Assert.False(m.retinuess[0].gameObject.activeSelf);
        Assert.Equal(HelperTools.TranslateLongToGString(12000), m.retinuess[1].battlePowerLabel.text);
        Assert.Equal("S1. PeakTester", m.bottomRoot.playerName.text);
        Assert.Equal("321", m.bottomRoot.AR.text);
        Assert.Equal("S2. Rival", m.topRoot.playerName.text);
        Assert.Equal("00/20", m.roundLabel.text);
        Assert.Equal(2, GameData.Instance.peakBattleSpeed);

        // The opening's end starts the rounds at 2X.
        Assert.True(Engine.RunUntil(() => Time.timeScale == 2f, 60));

        // Round 1, slot 1's action: 200 damage to slot 7 (of 500), and the buff on it.
        Assert.True(Engine.RunUntil(() => m.states[7].damageList.Count == 1, 2000));
        Assert.Contains("[ffffff]-" + HelperTools.TranslateLongToGString(200) + "[-]", Shown(m.damageRoots[7]));
        Assert.True(Engine.RunUntil(() => m.states[7].buffs.Count == 1, 200));
        Assert.Equal(999001, m.states[7].buffs[0].buffId);
        Assert.Equal("2", m.states[7].buffs[0].levelLabel.text);
        Assert.True(m.states[7].buffs[0].gameObject.activeSelf);

        // Slot 7's action: its shield of 100, then a critical 300 on slot 1 (of 1000).
        Assert.True(Engine.RunUntil(() => m.states[1].damageList.Count == 1, 2000));
        Assert.Equal(new double[] { 100 }, m.states[7].shieldList);
        Assert.Contains("[ff0000]-" + HelperTools.TranslateLongToGString(300) + "[-]", Shown(m.damageRoots[1]));
        // Round 2 kills slot 7 and the result panel opens at normal speed.
        Assert.True(Engine.RunUntil(() => m.peakBattleResultPanel.gameObject.activeSelf, 3000));
        Assert.Equal("02/20", m.roundLabel.text);
        Assert.True(m.states[7].hasDie);
        Assert.Empty(m.states[7].buffs);
        Assert.False(m.retinuess[7].gameObject.activeSelf);
        Assert.True(m.retinuesDies[7].activeSelf);
        Assert.False(m.retinuesDies[1].activeSelf);
        Assert.Equal(1f, Time.timeScale);
        Assert.True(m.peakBattleResultPanel.winRoot.activeSelf);
        Assert.False(m.peakBattleResultPanel.loseRoot.activeSelf);
        Assert.Equal("150 (+50)", m.peakBattleResultPanel.warriorGoldLabel.text);
        Assert.Equal("1020 (+20)", m.peakBattleResultPanel.pointsLabel.text);
        Assert.Equal(new double[] { 200, 400 }, m.states[7].damageList);

        // Slot 1 lived: its health bar settles at 700 of 1000.
        Engine.RunFrames(100);
        Assert.InRange(m.states[1].hpSlider.value, 0.69f, 0.71f);
        Assert.Equal(0f, m.states[1].shieldSlider.value);

        // The panel's back button asks for the main scene with the peak arena on it.
        UICamera.Click(m.peakBattleResultPanel.transform.Find("BackBtn").gameObject);
        Assert.Equal(FadeToAfterLoadMainScene.PeakArenaState, LoadingManager.Instance.targetPanelAfterLoadToMainScene);
    }

    [Fact]
    public void TheReplaySpeedCyclesAndCarriesToTheNextReplay()
    {
        Setup();
        PVPBattleManager m = LoadReplay();
        string speed = LSCManager.GetLS(LSInfo.速度) + "：";
        Assert.Equal(speed + "2X", m.speedLabel.text);

        m.AdjustSpeed1X2X3X();
        Assert.Equal(speed + "3X", m.speedLabel.text);
        Assert.Equal(3f, Time.timeScale);
        m.AdjustSpeed1X2X3X();
        Assert.Equal(speed + "1X", m.speedLabel.text);
        Assert.Equal(1f, Time.timeScale);

        // Replay: the peak scene loads again and the new replay starts at the speed chosen.
        m.ReplayTheBattle();
        Assert.True(Engine.RunUntil(() => PVPBattleManager.Instance != m && PVPBattleManager.Instance != null, 600));
        Engine.Step();
        PVPBattleManager again = PVPBattleManager.Instance;
        Assert.Equal(speed + "1X", again.speedLabel.text);
        Assert.Equal("00/20", again.roundLabel.text);

        // Back: normal time, and the main scene is asked for with the peak arena to open on it.
        Time.timeScale = 3f;
        again.OnBackToMainSceneBtnClick();
        Assert.Equal(1f, Time.timeScale);
        Assert.Equal(FadeToAfterLoadMainScene.PeakArenaState, LoadingManager.Instance.targetPanelAfterLoadToMainScene);
    }

    // ------------------------------------------------------------------ arena rows

    /// <summary>
    /// The arena as the server's enter reply gives it, which opens it: reward 71 (5 of 5 wins,
    /// unclaimed), reward 72 (3 of 5 challenges), shop row 81 (50 warrior points for one item, 2 of
    /// 5 used) and shop row 82 (grade 4 needed; the player is grade 2).
    /// </summary>
    private static void EnterArena()
    {
        PARewardProto r1 = new PARewardProto();
        r1.id = 71; r1.type = 1; r1.reachNum = 5; r1.totalNum = 5; r1.hasGot = false;
        r1.reward.Add(ActivityItem(1, 30, 20));
        PARewardProto r2 = new PARewardProto();
        r2.id = 72; r2.type = 2; r2.reachNum = 3; r2.totalNum = 5; r2.hasGot = false;
        r2.reward.Add(ActivityItem(1, 29, 10));

        ShopInfoProto s1 = new ShopInfoProto();
        s1.id = 81; s1.exchangeNum = 2; s1.totalNum = 5; s1.needGrade = 1;
        s1.source.Add(ActivityItem((int)REWARD_ITEM_TYPE.WarriorGold, 29, 50));
        s1.target.Add(ActivityItem(1, 30, 1));
        ShopInfoProto s2 = new ShopInfoProto();
        s2.id = 82; s2.exchangeNum = 0; s2.totalNum = -1; s2.needGrade = 4;
        s2.source.Add(ActivityItem((int)REWARD_ITEM_TYPE.WarriorGold, 29, 10));
        s2.target.Add(ActivityItem(1, 30, 1));

        PAPlayerInfoProto player = new PAPlayerInfoProto { grade = 2 };
        player.rewardList.Add(r1);
        player.rewardList.Add(r2);
        player.shop.Add(s1);
        player.shop.Add(s2);
        GameData.Instance.playerInfo.warroridGold = 120;
        Feed(ServerMsgDefine.SERVER_MSG_PA_ENTER, Filled(new EnterPeakArenaProto { result = 0, paInfo = new PeakArenaInfoProto { playerInfo = player } }));
        Assert.Equal(UIState.PeakArenaState, UIMain.Instance.RecentUISTate);
        Assert.True(UIMain.Instance.peakArenaPanel.gameObject.activeSelf);
    }

    [Fact]
    public void ClaimingAReachedArenaRewardSendsItAndTheReplyMarksItClaimed()
    {
        UIMain uiMain = Setup();
        PeakArenaPanel panel = uiMain.peakArenaPanel;
        EnterArena();

        PeakRewardItem reached = panel.rewardItems[0];
        PeakRewardItem short_ = panel.rewardItems[1];
        Assert.Equal(LSCManager.GetLS(LSInfo.胜利次数), reached.titleLabel.text);
        Assert.Equal("5/5", reached.CurPCTNum.text);
        Assert.Equal("btn", reached.GetRewardBtn.normalSprite);
        Assert.Equal("3/5", short_.CurPCTNum.text);
        Assert.Equal("btnGray", short_.GetRewardBtn.normalSprite);
        Assert.False(reached.GetIcon1.activeSelf);

        // The unfinished row sends nothing; the reached one asks for its reward.
        short_.OnGetRewardBtnClick();
        reached.OnGetRewardBtnClick();
        Assert.Equal(71, NextRequest(ClientMsgDefine.CLIENT_MSG_PA_GET_REWARD).Read<IntValueProto>().value);

        PeakArenaRewardResponseProto reply = new PeakArenaRewardResponseProto();
        reply.result = 0;
        Feed(ServerMsgDefine.SERVER_MSG_PA_GET_REWARD, reply);

        Assert.True(reached.theReward.hasGot);
        Assert.False(reached.GetRewardBtn.gameObject.activeSelf);
        Assert.True(reached.GetIcon1.activeSelf);
        Assert.True(short_.GetRewardBtn.gameObject.activeSelf);
        Assert.Null(panel.operatingRewardItem);

        // A refused entry (no arena info) says why and leaves the arena as it was.
        Feed(ServerMsgDefine.SERVER_MSG_PA_ENTER, new EnterPeakArenaProto { result = -1 });
        Assert.Equal(ErrorCodeConfigManager.GetErrorCode(-1), uiMain.thePopUpPanel.contentLabel.text);
        Assert.Equal("5/5", reached.CurPCTNum.text);
    }

    [Fact]
    public void ExchangingInTheArenaShopSendsItAndTheReplyCountsIt()
    {
        UIMain uiMain = Setup();
        PeakArenaPanel panel = uiMain.peakArenaPanel;
        EnterArena();

        PeakShopItem row = panel.shopItems[0];
        PeakShopItem gated = panel.shopItems[1];
        string left = "[ffd995]" + LSCManager.GetLS(LSInfo.剩余) + ": [-]";
        Assert.Equal(left + "3/5", row.progressLabel.text);
        Assert.Equal("120/50", row.exchangeItemCountLabel[0].text);
        Assert.True(row.claimRewardBtn.activeSelf);
        Assert.Equal(left + LSCManager.GetLS(LSInfo.无限), gated.progressLabel.text);
        Assert.False(gated.claimRewardBtn.activeSelf);
        Assert.Equal(LSCManager.GetLS(LSInfo.需要) + HelperTools.GetPeakGradeName(4), gated.notAchievedLabel.text);

        row.OnClaimRewardBtnClicked();
        Assert.Equal(81, NextRequest(ClientMsgDefine.CLIENT_MSG_PA_SHOP_BUY).Read<IntValueProto>().value);

        // The warrior points the server takes, then the exchange's confirmation.
        IntValueProto gold = new IntValueProto();
        gold.value = 70;
        Feed(ServerMsgDefine.SERVER_MSG_PA_WARRIORGOLD_CHANGE, gold);
        PAShopBuyResponseProto reply = new PAShopBuyResponseProto();
        reply.result = 0;
        Feed(ServerMsgDefine.SERVER_MSG_PA_SHOP_BUY_RESPONSE, reply);

        Assert.Equal(left + "2/5", row.progressLabel.text);
        Assert.Equal("70/50", row.exchangeItemCountLabel[0].text);
        Assert.True(row.claimRewardBtn.activeSelf);
        // The other row only redraws: its count is unchanged.
        Assert.Equal(left + LSCManager.GetLS(LSInfo.无限), gated.progressLabel.text);
    }

    private static C_RewardItem RewardItem(REWARD_ITEM_TYPE type, double num)
    {
        C_RewardItem item = new C_RewardItem();
        item.Type = type;
        item.Num = num;
        return item;
    }

    [Fact]
    public void ARankListWhileThePeakArenaShowsFillsItsRankRows()
    {
        UIMain uiMain = Setup();
        PeakArenaPanel panel = uiMain.peakArenaPanel;
        EnterArena();
        GameData.Instance.playerInfo.ID = 5151;

        C_RankListResponse list = new C_RankListResponse();
        C_RankListResponseDetail first = new C_RankListResponseDetail();
        first.rank = 1; first.playerID = 7; first.serverName = "S2"; first.playerName = "Rival"; first.reborns = 3;
        first.hitNum = 3; first.isMale = true; first.damage = new BigDecimal(2400);
        first.rewardItems = new C_Reward();
        first.rewardItems.Items.Add(RewardItem(REWARD_ITEM_TYPE.WarriorGold, 500));
        first.rewardItems.Items.Add(RewardItem(REWARD_ITEM_TYPE.PeakGold, 80));
        C_RankListResponseDetail me = new C_RankListResponseDetail();
        me.rank = 2; me.playerID = 5151; me.serverName = "S1"; me.playerName = "PeakTester"; me.reborns = 1;
        me.hitNum = 0; me.isMale = false; me.damage = new BigDecimal(1020);
        me.rewardItems = new C_Reward();
        me.rewardItems.Items.Add(RewardItem(REWARD_ITEM_TYPE.WarriorGold, 300));
        list.rankListDetailList.Add(first);
        list.rankListDetailList.Add(me);
        NetReceiverHandler.instance.HandleRankList(list);

        PeakRankItem row1 = panel.rankItems[0];
        PeakRankItem row2 = panel.rankItems[1];
        Assert.Equal("S2. Rival", row1.Name.text);
        Assert.Equal(Color.yellow, row1.Name.color);
        Assert.Equal("2400", row1.Points.text);
        Assert.Equal("1", row1.RankNum.text);
        Assert.Equal("ItemBack3", row1.Border.spriteName);
        Assert.Equal("500", row1.Reward1.text);
        Assert.Equal("80", row1.Reward2.text);
        Assert.Equal(Color.green, row2.Name.color);
        Assert.Equal("FemalePortrait", row2.Icon.spriteName);
        Assert.Equal("ItemBack", row2.Border.spriteName);
        Assert.True(row2.reward1Root.activeSelf);
        Assert.False(row2.reward2Root.activeSelf);
    }

    // ------------------------------------------------------------------ peak formation

    private static C_RetinueFormation Slot(int formationID, int retinueID)
    {
        C_RetinueFormation f = new C_RetinueFormation();
        f.formationID = formationID;
        f.retinueID = retinueID;
        return f;
    }

    /// <summary>
    /// A player with four retinues whose peak bonds pair them: 301 with 307, 311 with 314 (each
    /// bond of 307 and 311 adds 5 attack). The peak formation: the given slots.
    /// </summary>
    private static C_PlayerInfo FormationPlayer(params C_RetinueFormation[] slots)
    {
        // Built as the enter-game snapshot builds it: every sub-message present, as the server sends them.
        EnterGameCharProto proto = new EnterGameCharProto { cid = 5151, name = "PeakTester", lv = 20 };
        foreach (int id in new[] { 301, 307, 311, 314 })
            proto.retinues.Add(Filled(new RetinueProto { id = id, lv = 1, rank = 1, star = 1 }));
        Filled(proto);
        C_PlayerInfo player = ClientClass.S2C_Build_EnterGameChar(proto);
        player.peakFormationList = new List<C_RetinueFormation>(slots);
        GameData.Instance.playerInfo = player;
        return player;
    }

    /// <summary>The peak formation sent to the server: retinue id by slot (0 to 5, then bond slots 6 to 10).</summary>
    private static int[] SentFormation()
    {
        ArenaFormationChangeRequestProto sent = NextRequest(ClientMsgDefine.CLIENT_MSG_PEAK_SET_FORMATION).Read<ArenaFormationChangeRequestProto>();
        int[] ids = new int[11];
        foreach (RetinueFormationProto f in sent.retinueFormation)
            ids[f.formationId] = f.retinueId;
        return ids;
    }

    private static void FeedFormationReply(int[] ids)
    {
        ArenaFormationChangeResponseProto reply = new ArenaFormationChangeResponseProto();
        reply.result = 0;
        for (int i = 0; i < ids.Length; i++)
        {
            RetinueFormationProto f = new RetinueFormationProto();
            f.formationId = i;
            f.retinueId = ids[i];
            reply.retinueFormation.Add(f);
        }
        Feed(ServerMsgDefine.SERVER_MSG_PEAK_SET_FORMATION, reply);
    }

    private static string BondCount(int reached, int total)
    {
        return "[FFD995]" + LSCManager.GetLS(LSInfo.已激活羁绊) + string.Format("（{0}/{1}）\n", reached, total);
    }

    [Fact]
    public void ARetinuePickedForAnEmptyPeakSlotGoesThereAndTheFormationIsSaved()
    {
        UIMain uiMain = Setup();
        FormationPlayer(Slot(0, 301));
        uiMain.PVPBtn();
        PVPFormationPanel p = uiMain.pvpFormationPanel;

        // Slot 4's plus opens the retinue list; the row of 311 is tapped.
        p.PlusBtn4Click();
        Assert.Equal(UIState.RetinueListState, uiMain.RecentUISTate);
        RetinueListPanel list = uiMain.theRetinueListPanel;
        int row = list.showingRetinueList.FindIndex(r => r.ItemID == 311);
        Assert.True(UICamera.Click(list.retinueRowRoot.transform.GetChild(row).gameObject));

        Assert.Equal(UIState.PVPFormationState, uiMain.RecentUISTate);
        Assert.Equal(new[] { 301, 0, 0, 311, 0, 0, 0, 0, 0, 0, 0 }, SentFormation());
        Assert.Equal(311, p.formationRetinueIDs[3]);
        Assert.True(p.changeFormation.retinueItems[3].gameObject.activeSelf);
        Assert.False(p.pluss[3].activeSelf);
    }

    private static Vector2 ScreenPoint(GameObject go)
    {
        Vector3 p = UICamera.mainCamera.WorldToScreenPoint(go.transform.position);
        return new Vector2(p.x, p.y);
    }

    /// <summary>A finger pressing the card of a slot, moving to a point and lifting there, one frame each.</summary>
    private static void DragCard(PVPChangeFormation c, int from, Vector2 start, Vector2 end)
    {
        c.retinueItems[from].OnPressChangingIndex();
        Input.SimulateTouches(new Touch { position = start, phase = TouchPhase.Began });
        Engine.Step();
        Input.SimulateTouches(new Touch { position = end, phase = TouchPhase.Moved });
        Engine.Step();
        Input.SimulateTouches(new Touch { position = end, phase = TouchPhase.Ended });
        Engine.Step();
    }

    [Fact]
    public void PeakFormationSlotsDragToSwapOrRemoveAndEachChangeIsSaved()
    {
        UIMain uiMain = Setup();
        FormationPlayer(Slot(0, 301), Slot(2, 311), Slot(6, 307));
        uiMain.PVPBtn();
        Engine.Step();
        PVPFormationPanel p = uiMain.pvpFormationPanel;
        PVPChangeFormation c = p.changeFormation;
        Assert.True(c.retinueItems[0].gameObject.activeSelf);
        Assert.False(p.pluss[0].activeSelf);
        Assert.Equal(307, p.retinueDetails[0].operatingRetinue.ItemID);

        // 301's card dragged from slot 0 onto slot 4: the two swap and the formation is saved.
        DragCard(c, 0, ScreenPoint(p.pluss[0]), ScreenPoint(p.pluss[4]));
        Assert.Equal(new[] { 0, 0, 311, 0, 301, 0, 307, 0, 0, 0, 0 }, SentFormation());
        Assert.Contains(RetinueConfigManger.GetRetinueConfig(301).name, c.retinueItems[4].entourageNameLabel.text);
        Assert.False(c.retinueItems[0].gameObject.activeSelf);
        Assert.True(p.pluss[0].activeSelf);

        // 311's card dragged onto the remove zone (two are fielded, so it counts): slot 2 empties.
        DragCard(c, 2, ScreenPoint(p.pluss[2]), ScreenPoint(p.downFormation));
        Assert.Equal(new[] { 0, 0, 0, 0, 301, 0, 307, 0, 0, 0, 0 }, SentFormation());
        Assert.False(c.retinueItems[2].gameObject.activeSelf);
        Assert.StartsWith(BondCount(2, 2), p.setInfoLabel.text);

        // The last one fielded can't be removed: the drop misses and its card comes back.
        DragCard(c, 4, ScreenPoint(p.pluss[4]), ScreenPoint(p.downFormation));
        Assert.Equal(301, p.formationRetinueIDs[4]);
        Assert.True(c.retinueItems[4].gameObject.activeSelf);

        // Bond 307 dragged from bond slot 0 onto bond slot 3, then onto the remove zone.
        p.FadeInnerStateToFetter();
        GameObject bond0 = p.retinueDetails[0].gameObject;
        UICamera.Notify(bond0, "OnDragStart", null);
        Assert.True(p.downFormation.activeSelf);
        UICamera.Notify(p.retinueDetails[3].gameObject, "OnDragOver", bond0);
        UICamera.Notify(bond0, "OnDragEnd", null);
        Assert.Equal(new[] { 0, 0, 0, 0, 301, 0, 0, 0, 0, 307, 0 }, SentFormation());
        Assert.Equal(307, p.retinueDetails[3].operatingRetinue.ItemID);
        Assert.False(p.downFormation.activeSelf);
        GameObject bond3 = p.retinueDetails[3].gameObject;
        UICamera.Notify(bond3, "OnDragStart", null);
        UICamera.Notify(p.downFormation, "OnDragOver", bond3);
        Assert.Equal("HighLight2", p.dfFlashSprite.spriteName);
        UICamera.Notify(bond3, "OnDragEnd", null);
        Assert.Equal(new[] { 0, 0, 0, 0, 301, 0, 0, 0, 0, 0, 0 }, SentFormation());
        Assert.True(p.retinueDetails[3].plusSign.activeSelf);
    }

    [Fact]
    public void TheRetinuePopUpOpenedFromTheRetinueScreenAfterAPeakSlotShowsTheNormalView()
    {
        UIMain uiMain = Setup();
        C_PlayerInfo player = FormationPlayer(Slot(0, 301), Slot(6, 307));
        uiMain.PVPBtn();
        Engine.Step();
        PVPFormationPanel p = uiMain.pvpFormationPanel;
        p.FadeInnerStateToFetter();
        RetinueInfoPopUp popUp = uiMain.theRetinueInfoPopUp;
        string attack = LSCManager.GetLS(LSInfo.攻击);

        // Bond 307's card opens the shared pop-up in the peak view, without the normal aptitudes.
        p.retinueDetails[0].OnClick();
        Assert.True(popUp.gameObject.activeSelf);
        Assert.DoesNotContain(attack, popUp.aptitudeLabel.text);
        popUp.CloseThisPropUp();

        // The retinue screen's info button opens it again: now the normal view.
        uiMain.FadeToRetinueDetailPanelNoTop(player.GetRetinue(301));
        uiMain.theRetinueDetailPanel.OpenRetinueInfoPropRoot();
        Assert.Contains(attack, popUp.aptitudeLabel.text);
    }

    [Fact]
    public void ABondLetGoOverNoSlotStaysWhereItWas_EvenAfterAnEarlierDrop()
    {
        UIMain uiMain = Setup();
        FormationPlayer(Slot(0, 301), Slot(6, 307), Slot(7, 311));
        uiMain.PVPBtn();
        Engine.Step();
        PVPFormationPanel p = uiMain.pvpFormationPanel;
        p.FadeInnerStateToFetter();
        GameObject bond0 = p.retinueDetails[0].gameObject;
        GameObject bond1 = p.retinueDetails[1].gameObject;

        // 311 dragged from bond slot 1 onto bond slot 0: the two swap.
        UICamera.Notify(bond1, "OnDragStart", null);
        UICamera.Notify(bond0, "OnDragOver", bond1);
        UICamera.Notify(bond1, "OnDragEnd", null);
        Assert.Equal(new[] { 301, 0, 0, 0, 0, 0, 311, 307, 0, 0, 0 }, SentFormation());

        // 307 dragged from bond slot 1 and let go over no slot: nothing moves and nothing is sent.
        UICamera.Notify(bond1, "OnDragStart", null);
        UICamera.Notify(bond1, "OnDragEnd", null);
        Assert.Equal(307, p.retinueDetails[1].operatingRetinue.ItemID);
        Assert.True(NoRequest(ClientMsgDefine.CLIENT_MSG_PEAK_SET_FORMATION));
    }

    [Fact]
    public void AutoSelectFillsTheBondSlotsAndTheSavedReplyRefreshesTheTotals()
    {
        UIMain uiMain = Setup();
        C_PlayerInfo player = FormationPlayer(Slot(0, 301), Slot(2, 311));
        uiMain.PVPBtn();
        PVPFormationPanel p = uiMain.pvpFormationPanel;
        string ar = p.ARLabel.text;
        Assert.Equal(player.CalculatePVPAR().ToString(), ar);
        Assert.Equal(player.CalculatePVPSR().ToString(), p.SRLabel.text);
        Assert.StartsWith(BondCount(0, 2), p.setInfoLabel.text);

        // Auto-select: 307 (bond of 301) first, then 314 (bond of 311); nothing is left for
        // the other three slots.
        p.FadeInnerStateToFetter();
        Assert.True(p.autoSelectBtn.activeSelf);
        p.OnAutoSelectFettersBtnClick();
        int[] sent = SentFormation();
        Assert.Equal(new[] { 301, 0, 311, 0, 0, 0, 307, 314, 0, 0, 0 }, sent);
        Assert.Equal(307, p.retinueDetails[0].operatingRetinue.ItemID);
        Assert.Equal(314, p.retinueDetails[1].operatingRetinue.ItemID);
        Assert.True(p.retinueDetails[2].plusSign.activeSelf);
        Assert.StartsWith(BondCount(4, 4), p.setInfoLabel.text);
        Assert.Equal(LSCManager.GetLS(LSInfo.羁绊) + "（4）", p.fetterNumLabel.text);
        // The totals follow the server's formation, which has not changed yet.
        Assert.Equal(ar, p.ARLabel.text);

        // The server confirms: the player's peak formation is the new one, and the totals count
        // the two bonds that add 5 attack each.
        FeedFormationReply(sent);
        Assert.Equal(307, player.peakFormationList.Single(f => f.formationID == 6).retinueID);
        Assert.Equal(player.CalculatePVPAR().ToString(), p.ARLabel.text);
        Assert.Equal(long.Parse(ar) + 10, long.Parse(p.ARLabel.text));

        // Picking again finds nothing better: nothing is sent and a notice says so.
        p.OnAutoSelectFettersBtnClick();
        Assert.Equal(LSCManager.GetLS(LSInfo.当前已是羁绊条目最多的组合), uiMain.theSelfDisappearPopUpPanel.contentLabel.text);

        // A reply whose formation differs from the screen's (bond slot 1 empty) redraws it.
        FeedFormationReply(new[] { 301, 0, 311, 0, 0, 0, 307, 0, 0, 0, 0 });
        Assert.Null(p.retinueDetails[1].operatingRetinue);
        Assert.True(p.retinueDetails[1].plusSign.activeSelf);
        Assert.Equal(0, p.fetterRetinueIDs[1]);
        Assert.StartsWith(BondCount(2, 3), p.setInfoLabel.text);
        Assert.Equal(long.Parse(ar) + 5, long.Parse(p.ARLabel.text));
    }
}
