using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Root of the battle scene's UI ("UIBattle"). LoadingManager keeps it across loads, tells it the
/// kind of battle and runs InitSceneSetting, InitAccountInfo and InitBattleInfo after each battle
/// scene load, and Clear when the battle is left.
/// </summary>
public class BattleManager : MonoBehaviour
{
    private static BattleManager instance;

    /// <summary>
    /// One particle to play: its config, the transform it is placed from, and the object spawned
    /// for it (kept so it can be destroyed when its duration ends).
    /// </summary>
    public class PlayParticleInfo
    {
        public SkillParticleConfigManager.PARTICLE_DATA pd;
        public Transform selfTransform;
        public GameObject go;
    }

    public static BattleManager Instance
    {
        get { return instance; }
    }

    public GeneralPopUpPanel thePopUpPanel;
    public TutorialManager theTutorialManager = new TutorialManager();
    public AttributeChangeManager theAttributeChangeManager;
    // Carries the WaitingServerPanel that GameMain shows while a request waits for its answer.
    public GameObject waitingServerPanel;
    // The battle's background picture.
    public UITexture sceneBgTexture;

    // The HUDs of the battle scene.
    public AccountInfoHUD theAccountInfoHUD;
    public PlayerHUD thePlayerHUD;
    public SealManager theSealManager;

    // Fixed points in front of the main camera where skill projectiles fly to.
    public GameObject mainCameraEffectTargetLow;
    public GameObject mainCameraEffectTargetMid;
    public GameObject mainCameraEffectTargetHigh;
    // Where a picked-up item flies to.
    public GameObject recentGotDestinationForGetItemEffect;

    public AudioClip levelUpClip;
    public AudioClip strengthenClip;

    // BattleBlockingReason bits now set.
    private int blockingReasons = 0;

    private BattleStageType recentBattleStageType = BattleStageType.NormalStage;

    // The player the battle is fought for, and the stats it fights with.
    private C_PlayerInfo playerInfo;
    private PlayerBattleInfo playerBattleInfo;

    // The enemy the player fights, made from the stage's tables; its attack is what enemy skills
    // hit with.
    private EnemyBattleInfo recentEnemyBattleInfo;

    private BattleAreaType recentBattleAreaType = BattleAreaType.NormalArea;

    // Seconds until each skill of the enemy's skill list fires again.
    private List<float> enemySkillRestTimeList = new List<float>();
    // Set once the fight is won or lost and reported; nothing fights until the next enemy.
    private bool battleEnded;
    private long battleBeginTime;

    void Awake()
    {
        instance = this;
    }

    /// <summary>
    /// While nothing holds the battle, the skills recharge, the buffs, shields and damage over
    /// time run on the frame time, and the fight goes on.
    /// </summary>
    void Update()
    {
        if (IsPaused || playerBattleInfo == null)
        {
            return;
        }

        float deltaTime = Time.deltaTime;
        playerBattleInfo.UpdatePlayerSkillInfo(deltaTime);
        thePlayerHUD.ApplyPlayerSkillInfo(playerBattleInfo);
        BuffManager.Instance.ExternalUpdate(deltaTime);
        DOTManager.Instance.ExternalUpdate(deltaTime);
        UpdateFight(deltaTime);
        // The HP bar follows the figures, a shield that ran out too.
        thePlayerHUD.ApplyInfo(playerBattleInfo.recentHP);
    }

    void OnDestroy()
    {
        if (instance == this)
        {
            instance = null;
        }
    }

    //==================================================================
    //================PAUSE=============================================
    //==================================================================

    /// <summary>
    /// Holds the battle for reason (a BattleBlockingReason bit); it stays held until every reason
    /// given is resumed.
    /// </summary>
    public void Pause(int reason)
    {
        blockingReasons |= reason;
    }

    public void Resume(int reason)
    {
        blockingReasons &= ~reason;
    }

    public void PauseForTutorial()
    {
        Pause(BattleBlockingReason.Tutorial);
    }

    public bool IsPaused
    {
        get { return blockingReasons != 0; }
    }

    //==================================================================
    //================INIT==============================================
    //==================================================================

    public BattleStageType RecentBattleStageTypeCache
    {
        get { return recentBattleStageType; }
    }

    public void SetBattleStageType(BattleStageType battleStageType)
    {
        recentBattleStageType = battleStageType;
    }

    public void ChangeBattleAreaType(BattleAreaType battleAreaType)
    {
        recentBattleAreaType = battleAreaType;
    }

    /// <summary>
    /// Shows the background named by the stage (HelperTools falls back to the main one).
    /// </summary>
    public void InitSceneSetting(string sceneBgName)
    {
        if (sceneBgTexture != null)
        {
            sceneBgTexture.mainTexture = HelperTools.GetBattleSceneBg(sceneBgName);
        }
    }

    /// <summary>
    /// The account HUD shows the player and the stage the battle is fought for.
    /// </summary>
    public void InitAccountInfo()
    {
        playerInfo = GameData.Instance.playerInfo;

        theAccountInfoHUD.ApplyPlayerInfo(playerInfo, false);
        switch (recentBattleStageType)
        {
            case BattleStageType.NormalStage: theAccountInfoHUD.ApplyNormalStageBrief(); break;
            case BattleStageType.BossStage: theAccountInfoHUD.ApplyBossStageBrief(); break;
            case BattleStageType.DModeBossStage: theAccountInfoHUD.ApplyDModeBossStageBrief(); break;
            case BattleStageType.GoblinBattleStage: theAccountInfoHUD.ApplyGoblinStageInfo(); break;
            case BattleStageType.LadderStage: theAccountInfoHUD.ApplyLadderStageInfo(); break;
            case BattleStageType.SkillBattle: theAccountInfoHUD.ApplySkillStageInfo(); break;
            case BattleStageType.SecretPlace: theAccountInfoHUD.ApplySecretPlaceInfo(); break;
            case BattleStageType.WantedStage: theAccountInfoHUD.ApplyWantedStageInfo(); break;
            case BattleStageType.GuildBoss: theAccountInfoHUD.ApplyGuildBossStageInfo(); break;
            case BattleStageType.PreachingBattle: theAccountInfoHUD.ApplyPreachingStageInfo(); break;
            case BattleStageType.SurvivorTrial: ApplySurvivorWave(); break;
        }
    }

    /// <summary>
    /// The player fights with a copy of the stats last worked out for it, at full health, so the
    /// battle's damage never reaches the player model. The battle entered is no longer one being
    /// left: a LeaveBattle hold from an earlier load (one that left a peak fight) goes.
    /// </summary>
    public void InitBattleInfo()
    {
        Resume(BattleBlockingReason.LeaveBattle);
        playerBattleInfo = new PlayerBattleInfo();
        playerBattleInfo.CopyFrom(playerInfo.playerBattleInfo);
        playerBattleInfo.recentHP = playerBattleInfo.HP;
        playerBattleInfo.InitSkillIDList(playerInfo.retinueList, playerInfo.playerSkillInfoList,
                playerInfo.lastTimeStoreIntoPlayerSkillInfoListForLongServerTime);

        BuffManager.Instance.Clear();
        DOTManager.Instance.Clear();
        theSealManager.Clear();

        // A stage fights its first monster, a boss stage its boss, at the stage's monster level
        // and the difficulty played; a D-mode brief names the big stage, whose last small stage
        // holds the boss. The ladder, a survivor wave and a preaching throw fight the boss they
        // name at the player's level, the guild boss and a wanted boss the one their begin reply
        // gives at its level; the ladder at the first difficulty, the others at their own. A
        // wanted boss keeps the HP it has left.
        recentEnemyBattleInfo = null;
        recentBattleAreaType = BattleAreaType.NormalArea;
        if (recentBattleStageType == BattleStageType.NormalStage)
        {
            recentEnemyBattleInfo = NormalStageEnemy(0);
        }
        else if (recentBattleStageType == BattleStageType.BossStage
                 || recentBattleStageType == BattleStageType.DModeBossStage)
        {
            C_BossStageBrief brief = GameData.Instance.recentBossStageBrief;
            StageConfigManager.SmallStageConfig smallStageConfig = GetBossSmallStageConfig(brief.stageID);
            recentEnemyBattleInfo = new EnemyBattleInfo(smallStageConfig.monsterLevel,
                    BossConfigManager.GetBossConfig(smallStageConfig.bossID),
                    DifficultyConfigManager.GetDifficultyConfig(brief.rankID),
                    recentBattleStageType == BattleStageType.DModeBossStage);
            recentBattleAreaType = BattleAreaType.BossArea;
        }
        else if (recentBattleStageType == BattleStageType.LadderStage)
        {
            recentEnemyBattleInfo = BossEnemy(GameData.Instance.damageLadderEnemyID, playerInfo.Lv, 1);
        }
        else if (recentBattleStageType == BattleStageType.SurvivorTrial)
        {
            recentEnemyBattleInfo = SurvivorWaveEnemy();
        }
        else if (recentBattleStageType == BattleStageType.PreachingBattle)
        {
            recentEnemyBattleInfo = BossEnemy(GameData.Instance.preachingBossID, playerInfo.Lv, GameData.Instance.preachingBossDifficulty);
        }
        else if (recentBattleStageType == BattleStageType.GuildBoss)
        {
            C_UnionSingleBossInfo guildBoss = GameData.Instance.unionBossInfo;
            recentEnemyBattleInfo = BossEnemy(guildBoss.bossID, guildBoss.level,
                    GuildConfigManager.GetGuildBossDifficultyFromGuildBossID(guildBoss.bossID));
        }
        else if (recentBattleStageType == BattleStageType.WantedStage)
        {
            C_WantedBossInfo wantedBoss = GameData.Instance.wantedBossInfo;
            recentEnemyBattleInfo = BossEnemy(wantedBoss.bossID, wantedBoss.level, wantedBoss.difficulty);
            recentEnemyBattleInfo.recentHP = wantedBoss.curHp;
        }
        StartFight();

        thePlayerHUD.Init(playerBattleInfo, true);
    }

    /// <summary>
    /// The small stage whose boss a boss brief fights: the brief's own, or for a D-mode boss the
    /// last small stage of the big stage it names.
    /// </summary>
    StageConfigManager.SmallStageConfig GetBossSmallStageConfig(int stageID)
    {
        if (recentBattleStageType == BattleStageType.DModeBossStage)
        {
            List<int> smallStageList = StageConfigManager.GetBigStageConfig(stageID).containingSmallStageList;
            stageID = smallStageList[smallStageList.Count - 1];
        }
        return StageConfigManager.GetSmallStageConfig(stageID);
    }

    /// <summary>
    /// A boss of BossConfig at that level and difficulty.
    /// </summary>
    EnemyBattleInfo BossEnemy(int bossID, int level, int difficulty)
    {
        return new EnemyBattleInfo(level, BossConfigManager.GetBossConfig(bossID), DifficultyConfigManager.GetDifficultyConfig(difficulty));
    }

    /// <summary>
    /// The boss of the survivor wave being fought.
    /// </summary>
    EnemyBattleInfo SurvivorWaveEnemy()
    {
        C_SurvivorWaveInfo wave = GameData.Instance.recentSurvivorWave;
        return BossEnemy(wave.bossID, playerInfo.Lv, wave.difficulty);
    }

    /// <summary>
    /// The fight with the enemy made starts: each of its skills waits its first round's cool
    /// down.
    /// </summary>
    void StartFight()
    {
        battleEnded = false;
        battleBeginTime = GameTimeManager.instance.Local_MS;
        enemySkillRestTimeList.Clear();
        if (recentEnemyBattleInfo == null)
        {
            return;
        }
        for (int i = 0; i < recentEnemyBattleInfo.skillIDList.Count; i++)
        {
            enemySkillRestTimeList.Add(MosASkillConfigManager.GetMonsterActiveSkill(recentEnemyBattleInfo.skillIDList[i]).coolDownTimeFirstRound
                    * recentEnemyBattleInfo.coolDownMultiplier);
        }
    }

    /// <summary>
    /// A normal stage goes on with its next monster (the server has counted the last one), the
    /// player as the fight left it.
    /// </summary>
    public void NextEnemy()
    {
        if (recentBattleStageType != BattleStageType.NormalStage || playerBattleInfo == null)
        {
            return;
        }
        recentEnemyBattleInfo = NormalStageEnemy(Random.Range(0, StageConfigManager.GetSmallStageConfig(GameData.Instance.recentNormalStageBrief.stageID).availableEnemyIDList.Count));
        if (playerBattleInfo.recentHP <= 0)
        {
            playerBattleInfo.recentHP = playerBattleInfo.HP;
        }
        StartFight();
    }

    /// <summary>
    /// The monster of the stage entered at that place of its enemy list, at the stage's monster
    /// level and the difficulty played.
    /// </summary>
    EnemyBattleInfo NormalStageEnemy(int enemyIndex)
    {
        C_NormalStageBrief brief = GameData.Instance.recentNormalStageBrief;
        StageConfigManager.SmallStageConfig smallStageConfig = StageConfigManager.GetSmallStageConfig(brief.stageID);
        return new EnemyBattleInfo(smallStageConfig.monsterLevel,
                MonsterConfigManager.GetMonsterConfig(smallStageConfig.availableEnemyIDList[enemyIndex]), 0,
                DifficultyConfigManager.GetDifficultyConfig(brief.rankID));
    }

    //==================================================================
    //================FIGHT=============================================
    //==================================================================

    /// <summary>
    /// Each frame of the fight: the player strikes with its attack and its companions' dps every
    /// second and heals its hpps; the enemy strikes with its attack (less the player's damage
    /// reduction, shields first) and fires each skill whose cool down is over. At HP 0 the fight
    /// ends.
    /// </summary>
    void UpdateFight(float deltaTime)
    {
        if (recentEnemyBattleInfo == null || battleEnded)
        {
            return;
        }
        DamageEnemy((playerBattleInfo.damageAttack + playerBattleInfo.dps) * (double)deltaTime);
        if (battleEnded)
        {
            return;
        }
        playerBattleInfo.recentHP = HelperTools.Min(playerBattleInfo.recentHP + playerBattleInfo.hpps * (double)deltaTime, playerBattleInfo.HP);
        DamagePlayer((recentEnemyBattleInfo.damageAttack - playerBattleInfo.damageReduction) * (double)deltaTime);

        for (int i = 0; i < enemySkillRestTimeList.Count && !battleEnded; i++)
        {
            enemySkillRestTimeList[i] -= deltaTime;
            if (enemySkillRestTimeList[i] <= 0)
            {
                MosASkillConfigManager.MonsterActiveSkillConfig skillConfig = MosASkillConfigManager.GetMonsterActiveSkill(recentEnemyBattleInfo.skillIDList[i]);
                enemySkillRestTimeList[i] += Mathf.Max(skillConfig.cooldownTime * recentEnemyBattleInfo.coolDownMultiplier, 1f);
                FireEnemySkill(skillConfig);
            }
        }
    }

    /// <summary>
    /// An enemy skill: one with a damage interval hurts over its time through DOTManager, one
    /// that raises floating shields seals the player's skills, any other strikes once with its
    /// damage multiplier.
    /// </summary>
    void FireEnemySkill(MosASkillConfigManager.MonsterActiveSkillConfig skillConfig)
    {
        if (skillConfig.damageIntervalInMilliSecond > 0)
        {
            DOTManager.Instance.AddDOT(skillConfig.ID);
            StartCoroutine(RemoveDOTAfter(skillConfig.ID, skillConfig.continuousTimeInMilliSecond / 1000f));
        }
        else if (skillConfig.floatingShieldNum > 0)
        {
            theSealManager.ApplySealPower(skillConfig.ID, skillConfig.floatingShieldNum * skillConfig.floatingShieldDifficulty);
        }
        else
        {
            DamagePlayer(recentEnemyBattleInfo.damageAttack * (BigDecimal)(double)skillConfig.damageMultiplier - playerBattleInfo.damageReduction);
        }
    }

    System.Collections.IEnumerator RemoveDOTAfter(int skillID, float timeInSecond)
    {
        yield return new WaitForSeconds(timeInSecond);
        DOTManager.Instance.RemoveDOT(skillID);
    }

    void DamageEnemy(BigDecimal damage)
    {
        recentEnemyBattleInfo.recentHP = HelperTools.Max(recentEnemyBattleInfo.recentHP - damage, (BigDecimal)0);
        if (recentEnemyBattleInfo.recentHP <= 0 && !recentEnemyBattleInfo.isImmortal)
        {
            EndFight(true);
        }
    }

    /// <summary>
    /// The shields take the damage first; a negative damage (reduction above it) does nothing.
    /// </summary>
    void DamagePlayer(BigDecimal damage)
    {
        damage = BuffManager.Instance.AbsorbDamageByShield(HelperTools.Max(damage, (BigDecimal)0));
        playerBattleInfo.recentHP = HelperTools.Max(playerBattleInfo.recentHP - damage, (BigDecimal)0);
        if (playerBattleInfo.recentHP <= 0 && !battleEnded)
        {
            EndFight(false);
        }
    }

    /// <summary>
    /// The fight is won or lost: it is reported to the server with its record and its type (a
    /// stage's with the stage). The reply to a stage's (its next step, or the boss's result) or a
    /// survivor wave's (the next wave) takes the battle on; the other fights go back to the main
    /// scene, the guild boss's to its screen.
    /// </summary>
    void EndFight(bool isWin)
    {
        battleEnded = true;
        DOTManager.Instance.Clear();

        int stageID = 0, rankID = 0;
        if (recentBattleStageType == BattleStageType.NormalStage)
        {
            stageID = GameData.Instance.recentNormalStageBrief.stageID;
            rankID = GameData.Instance.recentNormalStageBrief.rankID;
        }
        else if (recentBattleStageType == BattleStageType.BossStage || recentBattleStageType == BattleStageType.DModeBossStage)
        {
            stageID = GameData.Instance.recentBossStageBrief.stageID;
            rankID = GameData.Instance.recentBossStageBrief.rankID;
        }

        C_BattleDetailInfo battleDetailInfo = new C_BattleDetailInfo();
        battleDetailInfo.battleBeginTime = battleBeginTime;
        battleDetailInfo.battleEndTime = GameTimeManager.instance.Local_MS;
        battleDetailInfo.enemyID = recentEnemyBattleInfo.enemyID;
        battleDetailInfo.enemyLevel = recentEnemyBattleInfo.finalLevel;
        battleDetailInfo.battleResult = isWin ? 1 : 0;
        battleDetailInfo.remainingHP = (double)playerBattleInfo.recentHP;
        battleDetailInfo.personInfo = playerBattleInfo.GetBattlePersonInfo();
        NetSender.instance.SEND_STAGE_BATTLEEND(rankID, stageID, (int)recentBattleStageType,
                battleDetailInfo.battleEndTime - battleBeginTime, battleDetailInfo);

        if (recentBattleStageType == BattleStageType.GuildBoss)
        {
            LoadingManager.Instance.StartLoadMainSceneFadeToGuildBoss();
        }
        else if (recentBattleStageType == BattleStageType.LadderStage || recentBattleStageType == BattleStageType.WantedStage
                 || recentBattleStageType == BattleStageType.PreachingBattle)
        {
            LoadingManager.Instance.StartLoadMainScene();
        }
    }

    /// <summary>
    /// A skill slot fires: it spends a charge (which starts its recharge), hits the enemy with
    /// its damage multiplier of the player's attack, gives the shield and self buffs its config
    /// names, and shortens the other skills' cool down when it says so. A seal holds the skills.
    /// </summary>
    public void TriggerSkill(int retinueID, int skillID, bool isAdvance)
    {
        if (theSealManager.IsInSeal())
        {
            return;
        }
        for (int i = 0; i < playerBattleInfo.playerSkillInfoList.Count; i++)
        {
            PlayerSkillInfo skillInfo = playerBattleInfo.playerSkillInfoList[i];
            if (skillInfo.retinueID == retinueID && skillInfo.skillID == skillID && skillInfo.chargeTimes > 0)
            {
                skillInfo.chargeTimes--;

                RetinueSkillConfigManager.RetinueActiveSkillConfig skillConfig
                        = RetinueSkillConfigManager.GetRetinueActiveSkill(skillID, isAdvance ? 2 : 1);
                if (skillConfig.damageMultiplier > 0 && recentEnemyBattleInfo != null && !battleEnded)
                {
                    DamageEnemy(playerBattleInfo.damageAttack * (BigDecimal)(double)skillConfig.damageMultiplier);
                }
                if (skillConfig.shieldMultiplier > 0)
                {
                    BuffManager.Instance.AddShield(playerBattleInfo.HP * (BigDecimal)(double)skillConfig.shieldMultiplier,
                            skillConfig.shieldTimeInMilliSecond / 1000f);
                }
                for (int j = 0; j < skillConfig.selfBuffStructList.Count; j++)
                {
                    BuffManager.Instance.AddBuff(skillConfig.selfBuffStructList[j]);
                }
                if (skillConfig.fastCoolDownTimeInMilliSecond > 0)
                {
                    playerBattleInfo.FastCoolDown(skillConfig.fastCoolDownTarget, skillConfig.fastCoolDownTimeInMilliSecond);
                }

                thePlayerHUD.ApplyPlayerSkillInfo(playerBattleInfo);
                thePlayerHUD.ApplyInfo(playerBattleInfo.recentHP);
                return;
            }
        }
    }

    /// <summary>
    /// A damage-over-time tick of the enemy's skill: the enemy's attack times the skill's damage
    /// multiplier, less the player's damage reduction; the shields take it first.
    /// </summary>
    public void DOTTriggerEnemySkill(int skillID)
    {
        MosASkillConfigManager.MonsterActiveSkillConfig skillConfig = MosASkillConfigManager.GetMonsterActiveSkill(skillID);
        DamagePlayer(recentEnemyBattleInfo.damageAttack * (BigDecimal)(double)skillConfig.damageMultiplier
                - playerBattleInfo.damageReduction);

        thePlayerHUD.ApplyInfo(playerBattleInfo.recentHP);
    }

    /// <summary>
    /// The area is cleared: the boss of the stage is asked of the server, whose answer (the boss
    /// brief) loads the battle scene for it.
    /// </summary>
    public void OnFightBossBtnClicked()
    {
        C_NormalStageBrief brief = GameData.Instance.recentNormalStageBrief;
        NetSender.instance.SEND_STAGE_BATTLEBEGIN(brief.stageID, brief.rankID);
    }

    /// <summary>
    /// The player keeps fighting at the stage it is at.
    /// </summary>
    public void StayAtRecentLevel()
    {
        theAccountInfoHUD.UpdateProgressBar(false);
    }

    /// <summary>
    /// The player leaves the battle for the main scene, where rebirth stones are got.
    /// </summary>
    public void GotoGetRebornStone()
    {
        LoadingManager.Instance.StartLoadMainScene(FadeToAfterLoadMainScene.RebornPanel);
    }

    /// <summary>
    /// Plays one effect of a skill at the main camera target its socket names (the middle one by
    /// default) after its delay, and removes it when its duration is over.
    /// </summary>
    public void PlaySingleParticle(SkillParticleConfigManager.PARTICLE_DATA particleData)
    {
        PlayParticleInfo ppi = new PlayParticleInfo();
        ppi.pd = particleData;
        if (particleData.socketName == "MainCameraEffectTargetLow")
        {
            ppi.selfTransform = mainCameraEffectTargetLow.transform;
        }
        else if (particleData.socketName == "MainCameraEffectTargetHigh")
        {
            ppi.selfTransform = mainCameraEffectTargetHigh.transform;
        }
        else
        {
            ppi.selfTransform = mainCameraEffectTargetMid.transform;
        }
        StartCoroutine(PlaySingleParticleImpl(ppi));
    }

    System.Collections.IEnumerator PlaySingleParticleImpl(PlayParticleInfo ppi)
    {
        yield return new WaitForSeconds(ppi.pd.time);

        ppi.go = HelperTools.NewSkillParticle(ppi.pd.particle);
        ppi.go.transform.parent = ppi.selfTransform;
        ppi.go.transform.localPosition = ppi.pd.offset;
        ppi.go.transform.localScale = ppi.pd.localScale;

        yield return new WaitForSeconds(ppi.pd.duration);
        Destroy(ppi.go);
    }

    /// <summary>
    /// Ends the battle: what it was fought with is dropped and nothing holds it any more, so the
    /// next battle starts clean.
    /// </summary>
    public void Clear()
    {
        playerInfo = null;
        playerBattleInfo = null;
        recentEnemyBattleInfo = null;
        enemySkillRestTimeList.Clear();
        BuffManager.Instance.Clear();
        DOTManager.Instance.Clear();
        blockingReasons = 0;
    }

    //==================================================================
    //================SERVER============================================
    //==================================================================

    /// <summary>
    /// The server's answer to a survivor trial wave won or lost: while the server sends a next wave
    /// the player fights its boss as the last wave left it; without one the trial is over and the
    /// player goes back to the main scene.
    /// </summary>
    public void HandleEndSurvivorTrial(C_SurvivorTrialEndResponse response)
    {
        if (response.wave == null)
        {
            LoadingManager.Instance.StartLoadMainScene();
        }
        else
        {
            GameData.Instance.recentSurvivorWave = response.wave;
            ApplySurvivorWave();
            recentEnemyBattleInfo = SurvivorWaveEnemy();
            StartFight();
        }
    }

    void ApplySurvivorWave()
    {
        C_SurvivorWaveInfo wave = GameData.Instance.recentSurvivorWave;
        theAccountInfoHUD.ApplySurvivorTrialStageInfo(wave.waveID, BossConfigManager.GetBossConfig(wave.bossID).name);
    }

    //==================================================================
    //================MESSAGE BOX=======================================
    //==================================================================

    public void PopUpSingelBtnMessageBox(string title, string content)
    {
        thePopUpPanel.PopUpSingleBtnMessageBox(title, content);
    }
}
