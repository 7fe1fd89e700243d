using System;
using lanmetia;
using ProjectL.Network;
using UnityEngine;
using Xunit;
using static Scene;

/// <summary>
/// The battle scene through the game's own code: the reply that begins a fight makes LoadingManager load the
/// battle scene and the UIBattle prefab (as start/ registers it), BattleManager sets the fight up from the
/// player's computed stats and the stage's tables (or the boss the begin reply names), both sides fight on the
/// frames, and the end of each fight is reported to the stand-in server, whose result replies are fed in as frames.
/// </summary>
public class BattleTests
{
    private const int PriestRetinueID = 314;   // its active skill 104 gives a shield of 1 x HP for 5 s

    /// <summary>
    /// The stand-in server connected, the main scene as start/ builds it, and a player of that level as the
    /// enter-game snapshot gives it, the priest in formation slot 0, with the battle stats the program computes.
    /// </summary>
    private static LoadingManager MainScene(int level)
    {
        Connect();
        Scene.MainScene();
        EnterGameCharProto proto = new EnterGameCharProto { cid = 6262, name = "BattleTester", lv = level, isMale = true, stamina = 150 };
        proto.retinues.Add(Filled(new RetinueProto { id = PriestRetinueID, lv = 1, rank = 1, star = 1 }));
        proto.retinueFormation.Add(new RetinueFormationProto { formationId = 0, retinueId = PriestRetinueID });
        Feed(ServerMsgDefine.SERVER_MSG_EGF_ENTERGAMERET, new EnterGameRetProto { data = GameServer.Server.Bytes(Filled(proto)) });
        GameData.Instance.enterNextStageAfterBossBattle = false;
        return LoadingManager.Instance;
    }

    /// <summary>Feeds the reply that begins a fight and runs frames until its battle runs.</summary>
    private static BattleManager Fight(LoadingManager loading, BattleStageType type, ServerMsgDefine message, ProtoBuf.IExtensible reply)
    {
        Feed(message, reply);
        Assert.True(Engine.RunUntil(() => BattleManager.Instance != null && !BattleManager.Instance.IsPaused
            && BattleManager.Instance.RecentBattleStageTypeCache == type && loading.RecentSceneType == SCENE_TYPE.StageScene, 300));
        return BattleManager.Instance;
    }

    private static NormalStageBriefProto StageEntered(int stageID, int rankID)
    {
        return new NormalStageBriefProto { result = 0, currentStageId = stageID, rankid = rankID, progress = 40 };
    }

    private static StageBossBattleInfoProto BossBegins(int stageID, int rankID)
    {
        return new StageBossBattleInfoProto { result = 0, stageId = stageID, rankid = rankID, bossId = StageConfigManager.GetSmallStageConfig(stageID).bossID, bossLevel = 1 };
    }

    // ---------------------------------------------------------------- a stage's fight

    [Fact]
    public void TheStageEnterReplyLoadsTheStageWhoseFightIsWonAndReportedAndItsStepsFillTheBar()
    {
        LoadingManager loading = MainScene(5);
        BattleManager bm = Fight(loading, BattleStageType.NormalStage, ServerMsgDefine.SERVER_MSG_NORMALSTAGE_BRIEFINFO, StageEntered(1, 1));
        Assert.False(UIMain.Instance.gameObject.activeSelf);
        AccountInfoHUD account = bm.theAccountInfoHUD;
        Assert.Equal("BattleTester", account.nameLabel.text);
        Assert.Contains(StageConfigManager.GetSmallStageConfig(1).name, account.areaNameLabel.text);
        Assert.Equal(0.4f, account.areaProgressBar.value, 3);
        // The player fights with its computed stats: the HUD shows its attack and its full HP.
        BaseBattleInfo stats = GameData.Instance.playerInfo.playerBattleInfo;
        Assert.Contains(HelperTools.TranslateBigDecimalToGString(stats.damageAttack), bm.thePlayerHUD.clickDamageNGAM.targetUILabel.text);

        // The level 5 player beats the stage's first monster (level 1): the win goes to the server.
        Engine.RunFrames(300);
        StageBossBattleFinishProto end = NextRequest(ClientMsgDefine.CLIENT_MSG_BOSS_BATTLE_END).Read<StageBossBattleFinishProto>();
        Assert.Equal(1, end.stageId);
        Assert.Equal(1, end.rankid);
        Assert.Equal(1, end.battleInfo.battleResult);
        Assert.Equal(StageConfigManager.GetSmallStageConfig(1).availableEnemyIDList[0], end.battleInfo.enemyId);
        Assert.Equal((double)stats.HP, end.battleInfo.info.hp);

        // The server's step: the bar moves to 70% and the next monster is fought (and beaten too).
        Feed(ServerMsgDefine.SERVER_MSG_STEP_STATE, new StageStepProto { result = 0, currentStageId = 1, rankId = 1, progress = 70 });
        Assert.True(Engine.RunUntil(() => Math.Abs(account.areaProgressBar.value - 0.7f) < 0.002f, 300));
        Engine.RunFrames(300);
        Assert.Equal(1, NextRequest(ClientMsgDefine.CLIENT_MSG_BOSS_BATTLE_END).Read<StageBossBattleFinishProto>().battleInfo.battleResult);

        // The stage is done: the effect holds the battle two seconds, then asks for the boss.
        Feed(ServerMsgDefine.SERVER_MSG_STEP_STATE, new StageStepProto { result = 0, currentStageId = 1, rankId = 1, progress = 100 });
        Assert.True(bm.IsPaused);
        Assert.True(account.fightBossBtn.GetComponent<Collider>().enabled);
        Engine.RunFrames(65);
        StageBossBattleBeginProto boss = NextRequest(ClientMsgDefine.CLIENT_MSG_BOSS_BATTLE_BEGIN).Read<StageBossBattleBeginProto>();
        Assert.Equal(1, boss.stageId);
        Assert.False(bm.IsPaused);
    }

    [Fact]
    public void ALongPressOnASkillShowsItsDetailsAndATapFiresItWithItsShieldOnTheHPBar()
    {
        LoadingManager loading = MainScene(5);
        BattleManager bm = Fight(loading, BattleStageType.NormalStage, ServerMsgDefine.SERVER_MSG_NORMALSTAGE_BRIEFINFO, StageEntered(1, 1));
        PlayerHUD hud = bm.thePlayerHUD;
        PlayerSkillHUD slot = hud.playerSkillHUDs[0];
        RetinueSkillConfigManager.RetinueActiveSkillConfig skill = RetinueSkillConfigManager.GetRetinueActiveSkill(104, 1);
        Assert.Equal(skill.icon, slot.skillIcon.spriteName);
        Assert.Equal(skill.skillName, slot.relatedSkillSmallDetailPanel.skillNameLabel.text);
        Assert.False(hud.playerSkillHUDs[1].GetComponent<Collider>().enabled);   // an empty slot
        Assert.True(Engine.RunUntil(() => slot.playerSkillInfoCache.chargeTimes == 1, 30));

        // A long press shows the details and does not fire.
        UICamera.Press(slot.gameObject, true);
        Engine.RunFrames(20);
        Assert.True(slot.relatedSkillSmallDetailPanel.gameObject.activeSelf);
        UICamera.Press(slot.gameObject, false);
        Engine.Step();
        Assert.False(slot.relatedSkillSmallDetailPanel.gameObject.activeSelf);
        Assert.Equal(1, slot.playerSkillInfoCache.chargeTimes);

        // A tap fires it: the charge is spent and its shield shows on the HP bar.
        UICamera.Click(slot.gameObject);
        Assert.Equal("0/1", slot.chargeTimesLabel.text);
        Assert.True(BuffManager.Instance.GetPlayerShieldValue() > (BigDecimal)0);
        Engine.RunFrames(3);
        Assert.True(hud.playerShieldSlider.value > 0f);
        Assert.Contains("(+", hud.playerHPLabel.text);
    }

    [Fact]
    public void TheBossBeginReplyLoadsTheBossWhoseFightIsLostReportedAndTheResultReplyLeavesForTheMainScene()
    {
        LoadingManager loading = MainScene(1);
        C_BossIroIroInfoOfTargetSmallStage stage = GameData.Instance.playerInfo.bossIroIroInfo.GetInfo(1, 1).GetInfo(1);
        BattleManager bm = Fight(loading, BattleStageType.BossStage, ServerMsgDefine.SERVER_MSG_BOSS_BATTLE_BEGIN_INFO_RESPONSE, BossBegins(1, 1));
        Assert.False(bm.theAccountInfoHUD.fightBossBtnRoot.activeSelf);

        // The level 1 player falls to the stage's boss: the loss goes to the server.
        Engine.RunFrames(600);
        StageBossBattleFinishProto end = NextRequest(ClientMsgDefine.CLIENT_MSG_BOSS_BATTLE_END).Read<StageBossBattleFinishProto>();
        Assert.Equal(1, end.stageId);
        Assert.Equal((int)BattleStageType.BossStage, end.type);
        Assert.Equal(0, end.battleInfo.battleResult);
        Assert.Equal(StageConfigManager.GetSmallStageConfig(1).bossID, end.battleInfo.enemyId);
        Assert.Equal(0d, end.battleInfo.remainingHP);

        // The result: the boss's attempts and stars are the server's, and the main scene comes back.
        Feed(ServerMsgDefine.SERVER_MSG_BOSS_BATTLE_END_INFO_RESPONSE,
            new StageBossBattleResultProto { result = 0, stageId = 1, rankid = 1, stageTimes = 3, star = 0 });
        Assert.Equal(3, stage.times);
        Assert.True(Engine.RunUntil(() => loading.RecentSceneType == SCENE_TYPE.MainScene && UIMain.Instance.gameObject.activeSelf, 300));
        Assert.False(bm.gameObject.activeSelf);
    }

    [Fact]
    public void ALoadStartedWhileTheLastOneFadesOutRunsItsBattleOnceLoaded()
    {
        LoadingManager loading = MainScene(5);
        Feed(ServerMsgDefine.SERVER_MSG_NORMALSTAGE_BRIEFINFO, StageEntered(1, 1));
        // The first load is done and its black screen starts fading out: the boss's reply comes then.
        Assert.True(Engine.RunUntil(() => loading.loadingBlackScreen.GetComponent<TweenAlpha>() != null
            && loading.loadingBlackScreen.GetComponent<TweenAlpha>().enabled && loading.RecentSceneType == SCENE_TYPE.StageScene
            && loading.loadingBlackScreen.GetComponent<UIPanel>().alpha < 1f, 300));
        Feed(ServerMsgDefine.SERVER_MSG_BOSS_BATTLE_BEGIN_INFO_RESPONSE, BossBegins(1, 1));

        Assert.True(Engine.RunUntil(() => BattleManager.Instance.RecentBattleStageTypeCache == BattleStageType.BossStage, 300));
        Assert.True(Engine.RunUntil(() => !BattleManager.Instance.IsPaused, 300));
        Assert.Equal(0f, loading.loadingBlackScreen.GetComponent<UIPanel>().alpha);
    }

    /// <summary>
    /// Runs the fight to its end, which reaches the server as a fight of that type against that boss at that level.
    /// </summary>
    private static BattleDetailInfoProto FoughtToItsEnd(BattleStageType type, int bossID, int level)
    {
        Engine.RunFrames(900);
        StageBossBattleFinishProto end = NextRequest(ClientMsgDefine.CLIENT_MSG_BOSS_BATTLE_END).Read<StageBossBattleFinishProto>();
        Assert.Equal((int)type, end.type);
        Assert.Equal(bossID, end.battleInfo.enemyId);
        Assert.Equal(level, end.battleInfo.enemyLevel);
        return end.battleInfo;
    }

    private static void BackInTheMainScene(LoadingManager loading)
    {
        Assert.True(Engine.RunUntil(() => loading.RecentSceneType == SCENE_TYPE.MainScene && UIMain.Instance.gameObject.activeSelf, 300));
    }

    // ---------------------------------------------------------------- the other fights: each begin reply's boss

    [Fact]
    public void TheSurvivorTrialFightsEachWavesBossToItsEndAndTheEndReplyBringsTheNextWaveOrTheMainScene()
    {
        LoadingManager loading = MainScene(5);
        BattleManager bm = Fight(loading, BattleStageType.SurvivorTrial, ServerMsgDefine.SERVER_MSG_EVENT_SURVIVOR_BATTLE_BEGIN,
            new SurvivalBattleBeginResponseProto { result = 0, bossInfo = new SurvivalBossProto { id = 1, bossId = 3001, bossDifficult = 1 } });
        string wave = LSCManager.GetLS(LSInfo.第_波) + "-{1}";
        Assert.Equal(string.Format(wave, 1, BossConfigManager.GetBossConfig(3001).name), bm.theAccountInfoHUD.areaNameLabel.text);
        // The wave is won, and the dead boss strikes no more: the HP kept (the bar's) is the HP reported.
        BattleDetailInfoProto won = FoughtToItsEnd(BattleStageType.SurvivorTrial, 3001, 5);
        Assert.Equal(1, won.battleResult);
        Assert.Equal(won.remainingHP / (double)GameData.Instance.playerInfo.playerBattleInfo.HP, bm.thePlayerHUD.playerHPSlider.value, 4);

        // The next wave's boss is fought in the same battle, then the trial is over.
        Feed(ServerMsgDefine.SERVER_MSG_EVENT_SURVIVOR_BATTLE_END,
            new SurvivalBattleEndResponseProto { result = 0, nextBossInfo = new SurvivalBossProto { id = 2, bossId = 3002, bossDifficult = 1 } });
        Assert.Equal(string.Format(wave, 2, BossConfigManager.GetBossConfig(3002).name), bm.theAccountInfoHUD.areaNameLabel.text);
        FoughtToItsEnd(BattleStageType.SurvivorTrial, 3002, 5);
        Feed(ServerMsgDefine.SERVER_MSG_EVENT_SURVIVOR_BATTLE_END, new SurvivalBattleEndResponseProto { result = 0 });
        BackInTheMainScene(loading);
    }

    [Fact]
    public void TheDamageLadderFightsTheBossItsEntryNamedAtThePlayersLevelThenLeaves()
    {
        LoadingManager loading = MainScene(5);
        Feed(ServerMsgDefine.SERVER_MSG_ENTER_DAMAGE, new EventDamageEnterResponseProto { result = 0, bossId = 3002 });
        BattleManager bm = Fight(loading, BattleStageType.LadderStage, ServerMsgDefine.SERVER_MSG_START_DAMAGE,
            new EventDamageStartResponseProto { result = 0, battleTimes = 1 });
        Assert.Equal(BossConfigManager.GetBossConfig(3002).name, bm.theAccountInfoHUD.areaNameLabel.text);
        Assert.False(bm.thePlayerHUD.normalBottomBtnRoot.activeSelf);
        FoughtToItsEnd(BattleStageType.LadderStage, 3002, 5);
        BackInTheMainScene(loading);
    }

    [Fact]
    public void AWantedBossIsFoughtAtItsLevelDifficultyAndHPLeftThenLeavesAndAfterAPeakReplaysWayBackItsFightIsNotHeld()
    {
        LoadingManager loading = MainScene(5);
        WantedBattleBeginResponseProto wanted = new WantedBattleBeginResponseProto { result = 0,
            bossInfo = new WantedBossInfoProto { bossId = 3003, level = 10, difficulty = 3, curHP = 1 } };
        Fight(loading, BattleStageType.WantedStage, ServerMsgDefine.SERVER_MSG_BEGIN_WANTEDBOSS, wanted);
        // The boss is fought at difficulty 3 (its level bonus in the level reported) and from the HP it has
        // left: at full HP it would beat the level 5 player, but it is almost dead.
        BattleDetailInfoProto end = FoughtToItsEnd(BattleStageType.WantedStage, 3003, 10 + DifficultyConfigManager.GetDifficultyConfig(3).monsterLevelBonous);
        Assert.Equal(1, end.battleResult);
        BackInTheMainScene(loading);

        // A replay (no rounds) to its result panel, and back: the battle kept from before is not left held.
        Feed(ServerMsgDefine.SERVER_MSG_PEAK_FIGHT_RESULT, Filled(new PeakFightResultProto { result = 0 }));
        Assert.True(Engine.RunUntil(() => PVPBattleManager.Instance != null && PVPBattleManager.Instance.peakBattleResultPanel.gameObject.activeSelf, 600));
        Tap("UI_PVP(Clone)/peakBattleResultPanel/BackBtn");
        BackInTheMainScene(loading);
        Fight(loading, BattleStageType.WantedStage, ServerMsgDefine.SERVER_MSG_BEGIN_WANTEDBOSS, wanted);
    }

    [Fact]
    public void AThrowOntoAPreachingBossFightsItAtThePlayersLevelAndItsDifficultyThenTheMainSceneComesBack()
    {
        LoadingManager loading = MainScene(5);
        BeliefProto board = new BeliefProto();
        board.blocks.Add(new BeliefBlockProto { index = 0 });
        board.blocks.Add(new BeliefBlockProto { index = 1, bossId = 3001 });
        Feed(ServerMsgDefine.SERVER_MSG_BELIEF_INFO, board);
        Fight(loading, BattleStageType.PreachingBattle, ServerMsgDefine.SERVER_MSG_BELIEF_GO,
            new BeliefGoResultProto { result = 0, step = 1, currentIndex = 1, bossId = 3001, difficulty = 2 });
        FoughtToItsEnd(BattleStageType.PreachingBattle, 3001, 5 + DifficultyConfigManager.GetDifficultyConfig(2).monsterLevelBonous);
        BackInTheMainScene(loading);
    }

    [Fact]
    public void TheGuildBossIsFoughtAtItsLevelThenItsScreenComesBack()
    {
        LoadingManager loading = MainScene(5);
        Fight(loading, BattleStageType.GuildBoss, ServerMsgDefine.SERVER_MSG_GUILDBOSS_BEGIN,
            new GuildBossBeginBattleResponseProto { result = 0, bossInfo = new GuildBossInfoProto { instId = 1, bossId = 3003, level = 2 } });
        FoughtToItsEnd(BattleStageType.GuildBoss, 3003, 2);
        BackInTheMainScene(loading);
        Assert.Equal(UIState.GuildBossState, UIMain.Instance.RecentUISTate);
    }

    // ---------------------------------------------------------------- the enemy's skills, the player's skills

    [Fact]
    public void TheBossBurnsOverTimeThenSealsTheSkillsUntilDraggedAndTheSkillsHitTheBoss()
    {
        // Stage 3's boss (3002) breathes fire (502: every 500 ms for 3 s, from 8 s) and raises three
        // floating shields of 2 (503, from 10 s), which seal the skills.
        LoadingManager loading = MainScene(10);
        BattleManager bm = Fight(loading, BattleStageType.BossStage, ServerMsgDefine.SERVER_MSG_BOSS_BATTLE_BEGIN_INFO_RESPONSE, BossBegins(3, 1));
        Assert.False(bm.theSealManager.IsInSeal());
        Engine.RunFrames(8 * 30 + 20);
        Assert.Equal(1, DOTManagerCount());
        Engine.RunFrames(3 * 30);
        Assert.Equal(0, DOTManagerCount());

        Assert.True(Engine.RunUntil(() => bm.theSealManager.IsInSeal(), 60));
        Assert.True(bm.theSealManager.sealSprite.gameObject.activeSelf);
        PlayerSkillHUD slot = bm.thePlayerHUD.playerSkillHUDs[0];
        Assert.True(Engine.RunUntil(() => slot.playerSkillInfoCache.chargeTimes == 1, 30));
        UICamera.Click(slot.gameObject);
        Assert.Equal(1, slot.playerSkillInfoCache.chargeTimes);

        // A drag of 12 pixels (factor 0.5) breaks the seal of 6; the skill fires.
        UICamera.Drag(bm.theSealManager.sealSprite.gameObject, new Vector2(0, 12));
        Assert.False(bm.theSealManager.IsInSeal());
        UICamera.Click(slot.gameObject);
        Assert.Equal(0, slot.playerSkillInfoCache.chargeTimes);
        Assert.True(BuffManager.Instance.GetPlayerShieldValue() > 0);
    }

    private static int DOTManagerCount()
    {
        return ((System.Collections.IList)typeof(DOTManager).GetField("activatedBuffList", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(DOTManager.Instance)).Count;
    }

    // ---------------------------------------------------------------- a picked-up item

    [Fact]
    public void APickedUpItemFliesToItsDestinationAndGoes()
    {
        Tables.Load();
        GameObject item = new GameObject("GotItem");
        SelfUpdating2DEffect flight = item.AddComponent<SelfUpdating2DEffect>();
        bool arrived = false;
        flight.Start(new Vector3(0, 0, 0), new Vector3(300, 0, 0), 1f);
        flight.RegisterOnFlyingFinishedAction(() => arrived = true);

        // Halfway it is off the line's midpoint by its arc (100 to 180), and a quarter of its size is gone.
        Engine.RunFrames(15);
        Assert.InRange(Vector3.Distance(item.transform.localPosition, new Vector3(150, 0, 0)), 99f, 181f);
        Assert.Equal(0.75f, item.transform.localScale.x, 1);
        Assert.False(arrived);

        Engine.RunFrames(16);
        Assert.True(arrived);
        Assert.Equal(300f, item.transform.localPosition.x, 1);
        Assert.Equal(0f, item.transform.localPosition.y, 1);
        Engine.RunFrames(12);
        Assert.True(item == null);
    }
}
