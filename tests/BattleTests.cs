using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using lanmetia;
using ProjectL.Network;
using UnityEngine;
using Xunit;
using static Scene;

/// <summary>
/// The battle scene through the game's own code: LoadingManager loads it, BattleManager sets it up from the
/// player and the stage's tables, and its HUDs, skills, seals, damage over time and effects run on the frames.
/// The battle UI ("UIBattle", a prefab the scene would give) is built here with stand-in widgets.
/// </summary>
[Collection("Engine")]
public class BattleTests
{
    private const int PriestRetinueID = 314;   // its active skill 104 gives a shield of 1 x HP for 5 s
    private const int DotSkillID = 502;        // monster active skill: damage x0.5 every 500 ms

    private static readonly string Full = HelperTools.TranslateBigDecimalToGString((BigDecimal)1000) + "/" + HelperTools.TranslateBigDecimalToGString((BigDecimal)1000);

    /// <summary>
    /// Gives every empty inspector field of a script (a game object, a transform or a widget or script) a child
    /// holding it, the way the scene would; the game's own sub-scripts made so get their fields too.
    /// </summary>
    private static T Fill<T>(T script, int depth = 0) where T : Component
    {
        foreach (FieldInfo field in script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            Type type = field.FieldType;
            object value = field.GetValue(script);
            if (value != null && !(value is UnityEngine.Object o && o == null))
            {
                continue;
            }
            if (type == typeof(GameObject))
            {
                field.SetValue(script, ChildGO(script.gameObject, field.Name));
            }
            else if (type == typeof(Transform))
            {
                field.SetValue(script, ChildGO(script.gameObject, field.Name).transform);
            }
            else if (typeof(Component).IsAssignableFrom(type) && !type.IsAbstract)
            {
                GameObject go = ChildGO(script.gameObject, field.Name);
                Component c = go.AddComponent(type);
                field.SetValue(script, c);
                if (type.Assembly == typeof(BattleManager).Assembly && depth < 1)
                {
                    go.AddComponent<Animation>();
                    Fill(c, depth + 1);
                }
            }
        }
        return script;
    }

    /// <summary>The battle scene's UI root: BattleManager with the account HUD, the player HUD and its five skill
    /// slots, the seal, the camera effect targets.</summary>
    private static GameObject BuildBattleUI()
    {
        GameObject root = new GameObject("UIBattle");
        BattleManager bm = root.AddComponent<BattleManager>();
        bm.theAttributeChangeManager = Child<AttributeChangeManager>(root, "AttributeChange");
        bm.waitingServerPanel = ChildGO(root, "WaitingServer");
        bm.sceneBgTexture = Child<UITexture>(root, "SceneBg");

        AccountInfoHUD account = Child<AccountInfoHUD>(root, "AccountInfoHUD");
        Fill(account);
        account.fightBossBtn.gameObject.AddComponent<BoxCollider>();
        bm.theAccountInfoHUD = account;

        PlayerHUD hud = Child<PlayerHUD>(root, "PlayerHUD");
        hud.retinueLevelUpEffectParents = new Transform[0];
        hud.playerSkillHUDs = new PlayerSkillHUD[5];
        for (int i = 0; i < 5; i++)
        {
            PlayerSkillHUD slot = Child<PlayerSkillHUD>(hud.gameObject, "Skill" + i);
            slot.gameObject.AddComponent<BoxCollider>();
            slot.thePlayerHUD = hud;
            Fill(slot);
            hud.playerSkillHUDs[i] = slot;
        }
        Fill(hud);
        bm.thePlayerHUD = hud;

        SealManager seal = Child<SealManager>(root, "Seal");
        seal.sealSprite = Child<UISprite>(seal.gameObject, "SealSprite");
        seal.sealSprite.gameObject.AddComponent<BoxCollider>();
        seal.sealSprite.gameObject.AddComponent<SealManagerSingleSeal>();
        bm.theSealManager = seal;

        bm.mainCameraEffectTargetLow = ChildGO(root, "MainCameraEffectTargetLow");
        bm.mainCameraEffectTargetMid = ChildGO(root, "MainCameraEffectTargetMid");
        bm.mainCameraEffectTargetHigh = ChildGO(root, "MainCameraEffectTargetHigh");
        bm.recentGotDestinationForGetItemEffect = ChildGO(root, "GetItemDestination");
        return root;
    }

    /// <summary>A level 5 player with the priest in the first formation slot, 1000 HP, and the stage 1-1
    /// (difficulty 1) 40% done.</summary>
    private static C_PlayerInfo MakePlayer()
    {
        C_PlayerInfo player = new C_PlayerInfo();
        player.Name = "BattleTester";
        player.IsMale = true;
        player.Lv = 5;
        player.Exp = 10;
        player.Gold = 12345;
        player.Diamond = 67;
        player.Stamina = 150;
        player.Weapons = new C_Weapons();
        player.retinueList.Add(new C_Retinue { ItemID = PriestRetinueID, rank = 1, relatedFormationID = 0 });
        PlayerBattleInfo stats = new PlayerBattleInfo();
        stats.HP = stats.recentHP = 1000;
        stats.damageAttack = 50;
        stats.damageReduction = 0;
        stats.battlePower = 300;
        player.playerBattleInfo = stats;
        GameData.Instance.playerInfo = player;
        GameData.Instance.recentNormalStageBrief = new C_NormalStageBrief { stageID = 1, rankID = 1, recentProgress = 40 };
        GameData.Instance.recentBossStageBrief = null;
        return player;
    }

    /// <summary>Tables, the player, and the UIBattle prefab and the BattleScene scene registered as start/ does.</summary>
    private static void Setup()
    {
        Tables.Load();
        MakePlayer();
        Resources.RegisterPrefab("UIPrefab/UI/UIBattle", BuildBattleUI);
        Application.RegisterScene("BattleScene", () =>
        {
            GameObject cam = new GameObject("Main Camera");
            cam.tag = "MainCamera";
            cam.AddComponent<Camera>();
        });
        BuffManager.Instance.Clear();
        DOTManager.Instance.Clear();
    }

    /// <summary>The battle UI set up for a normal stage as AfterLoadBattleScene does it, without the black screen.</summary>
    private static BattleManager StartNormalBattle()
    {
        Setup();
        GameObject ui = HelperTools.NewUI("UIBattle");
        BattleManager bm = ui.GetComponent<BattleManager>();
        bm.SetBattleStageType(BattleStageType.NormalStage);
        bm.InitSceneSetting("BattleBg");
        bm.InitAccountInfo();
        bm.InitBattleInfo();
        Engine.Step();
        return bm;
    }

    /// <summary>The main scene's objects that a battle load goes through: LoadingManager with its black screen,
    /// UIMain, NetworkSys on the Global object.</summary>
    private static LoadingManager BuildMainScene()
    {
        GameMain game = Tables.Load();
        if (game.GetComponent<NetworkSys>() == null)
        {
            game.gameObject.AddComponent<NetworkSys>();
        }
        LoadingManager loading = null;
        Engine.Build(() =>
        {
            loading = Loading();

            GameObject root = new GameObject("UIMain");
            UIMain ui = root.AddComponent<UIMain>();
            ui.theAttributeChangeManager = Child<AttributeChangeManager>(root, "AttributeChange");
            ui.theFxHideFlagManager = Child<UIFxHideFlagManager>(root, "FxHide");
            loading.mainSceneGO = root;
            UnityEngine.Object.DontDestroyOnLoad(root);
        });
        Engine.Step();
        return loading;
    }

    private static string Errors()
    {
        return string.Join("\n", Debug.Logged().Where(l => l.Key == LogType.Exception || l.Key == LogType.Error).Select(l => l.Value).TakeLast(5));
    }

    private static void Shutdown()
    {
        Engine.Reset();
        Time.deltaTime = 1f / 30f;
        Time.timeScale = 1f;
        while (Client.Instance.Receive() != null)
        {
        }
        BuffManager.Instance.Clear();
        DOTManager.Instance.Clear();
    }

    // ---------------------------------------------------------------- a stage battle from the main scene

    [Fact]
    public void AStageBattleLoadsFromTheMainSceneShowsTheAccountAndFightsTheBossOnceTheStageIsDone()
    {
        try
        {
            Setup();
            LoadingManager loading = BuildMainScene();

            loading.StartLoadBattleScene("BattleBg");
            Assert.True(Engine.RunUntil(() => BattleManager.Instance != null && !BattleManager.Instance.IsPaused
                && loading.RecentSceneType == SCENE_TYPE.StageScene, 300));

            BattleManager bm = BattleManager.Instance;
            Assert.Equal(BattleStageType.NormalStage, bm.RecentBattleStageTypeCache);
            Assert.False(UIMain.Instance.gameObject.activeSelf);
            AccountInfoHUD account = bm.theAccountInfoHUD;
            Assert.Equal("BattleTester", account.nameLabel.text);
            Assert.Equal(HelperTools.TranslateDoubleToGString(12345), account.goldLabel.text);
            Assert.Equal("67", account.crystalLabel.text);
            Assert.Equal("5", account.accountLevelLabel.text);
            Assert.Equal("150 / 200", account.bossChallengeTimesLabel.text);
            Assert.Equal(0.75f, account.bossChallengeTimesSlider.value, 3);
            Assert.Contains(StageConfigManager.GetSmallStageConfig(1).name, account.areaNameLabel.text);
            Assert.Equal(0.4f, account.areaProgressBar.value, 3);
            Assert.True(account.accountHeadMale.activeSelf);
            // 40% done: the boss can't be fought yet.
            Assert.False(account.fightBossBtn.GetComponent<Collider>().enabled);
            Assert.False(account.challengeBossAvailableRoot.activeSelf);

            // The stage is done: the bar fills, the boss button wakes, and the stage-complete effect holds
            // the battle for two seconds, then fights the boss.
            GameData.Instance.recentNormalStageBrief.recentProgress = 100;
            account.UpdateProgressBar(false);
            Assert.True(account.fightBossBtn.GetComponent<Collider>().enabled);
            Assert.True(account.challengeBossAvailableRoot.activeSelf);
            account.PlayStageCompleteEffect();
            Assert.True(bm.IsPaused);

            // The server's answer to the boss battle request brings the boss stage's brief.
            StageBossBattleInfoProto bossInfo = new StageBossBattleInfoProto();
            bossInfo.stageId = 1;
            bossInfo.rankid = 1;
            bossInfo.bossId = StageConfigManager.GetSmallStageConfig(1).bossID;
            bossInfo.bossLevel = 1;
            Engine.RunFrames(30);
            Assert.True(bm.IsPaused);
            Feed(ServerMsgDefine.SERVER_MSG_BOSS_BATTLE_BEGIN_INFO_RESPONSE, bossInfo);

            Assert.True(Engine.RunUntil(() => BattleManager.Instance.RecentBattleStageTypeCache == BattleStageType.BossStage
                && !BattleManager.Instance.IsPaused, 400));
            Assert.Equal(1, GameData.Instance.recentBossStageBrief.stageID);
            Assert.Equal(BattleAreaType.BossArea, BattleManager.Instance.BattleAreaType);
            Assert.False(account.fightBossBtnRoot.activeSelf);
            Assert.Contains(StageConfigManager.GetSmallStageConfig(1).name, account.areaNameLabel.text);
            Assert.Equal(0.975f, account.areaProgressBar.value, 3);
        }
        finally
        {
            Shutdown();
        }
    }

    // ---------------------------------------------------------------- player skills

    [Fact]
    public void AShortPressFiresASkillAndStartsItsCooldownALongPressShowsItsDetailsAndTheShieldShowsOnTheHPBar()
    {
        try
        {
            BattleManager bm = StartNormalBattle();
            PlayerHUD hud = bm.thePlayerHUD;
            PlayerSkillHUD slot = hud.playerSkillHUDs[0];
            RetinueSkillConfigManager.RetinueActiveSkillConfig skill = RetinueSkillConfigManager.GetRetinueActiveSkill(104, 1);

            Assert.Equal(skill.icon, slot.skillIcon.spriteName);
            Assert.Equal(skill.skillName, slot.relatedSkillSmallDetailPanel.skillNameLabel.text);
            Assert.False(hud.playerSkillHUDs[1].GetComponent<Collider>().enabled);   // an empty slot
            Assert.Equal(Full, hud.playerHPLabel.text);

            // The slot charges its one charge as the battle runs.
            Assert.True(Engine.RunUntil(() => slot.playerSkillInfoCache.chargeTimes == 1, 30));
            Assert.Equal("1/1", slot.chargeTimesLabel.text);

            // A long press shows the details and does not fire.
            UICamera.Press(slot.gameObject, true);
            Engine.RunFrames(20);
            Assert.True(slot.relatedSkillSmallDetailPanel.gameObject.activeSelf);
            UICamera.Press(slot.gameObject, false);
            Engine.Step();
            Assert.False(slot.relatedSkillSmallDetailPanel.gameObject.activeSelf);
            Assert.Equal(1, slot.playerSkillInfoCache.chargeTimes);
            Assert.True(BuffManager.Instance.GetPlayerShieldValue() == (BigDecimal)0);

            // A short press fires it: the charge is spent, the cooldown runs, the shield (1 x HP) shows.
            UICamera.Click(slot.gameObject);
            Assert.Equal(0, slot.playerSkillInfoCache.chargeTimes);
            Assert.Equal("0/1", slot.chargeTimesLabel.text);
            Assert.False(slot.skillIcon.gameObject.activeSelf);
            Assert.True(slot.retinueIcon.gameObject.activeSelf);
            Assert.True(BuffManager.Instance.GetPlayerShieldValue() == (BigDecimal)1000);
            Engine.RunFrames(3);
            Assert.True(slot.skillIconCooldownSlider.value > 0.9f);
            Assert.Equal(0.5f, hud.playerHPSlider.value, 2);
            Assert.Equal(1f, hud.playerShieldSlider.value, 2);
            Assert.Contains("(+", hud.playerHPLabel.text);

            // Another press before the cooldown is over does nothing.
            UICamera.Click(slot.gameObject);
            Assert.True(BuffManager.Instance.GetPlayerShieldValue() == (BigDecimal)1000);

            // The shield lasts 5 s, then the bar shows the HP alone.
            Engine.RunFrames(160);
            Assert.True(BuffManager.Instance.GetPlayerShieldValue() == (BigDecimal)0);
            Assert.Equal(0f, hud.playerShieldSlider.value, 2);
            Assert.Equal(1f, hud.playerHPSlider.value, 2);
            Assert.Equal(Full, hud.playerHPLabel.text);
        }
        finally
        {
            Shutdown();
        }
    }

    // ---------------------------------------------------------------- damage over time

    [Fact]
    public void DamageOverTimeHitsThePlayerAtTheMonsterSkillsIntervalWhileTheBattleRuns()
    {
        try
        {
            BattleManager bm = StartNormalBattle();
            PlayerHUD hud = bm.thePlayerHUD;
            // The stage's first monster, as the battle makes it from the tables.
            StageConfigManager.SmallStageConfig stage = StageConfigManager.GetSmallStageConfig(1);
            EnemyBattleInfo enemy = new EnemyBattleInfo(stage.monsterLevel, MonsterConfigManager.GetMonsterConfig(stage.availableEnemyIDList[0]),
                0, DifficultyConfigManager.GetDifficultyConfig(1));
            BigDecimal perTick = enemy.damageAttack * (BigDecimal)(double)MosASkillConfigManager.GetMonsterActiveSkill(DotSkillID).damageMultiplier;
            Assert.True(perTick > 0);
            Func<int, string> afterTicks = n =>
            {
                BigDecimal hp = (BigDecimal)1000 - perTick * (BigDecimal)n;
                return HelperTools.TranslateBigDecimalToGString((BigDecimal)(double)(float)(hp / (BigDecimal)1000) * (BigDecimal)1000) + "/"
                    + HelperTools.TranslateBigDecimalToGString((BigDecimal)1000);
            };

            DOTManager.Instance.AddDOT(DotSkillID);
            // 500 ms is 15 frames: one tick after 20 frames, two after 35.
            Engine.RunFrames(20);
            Assert.Equal(afterTicks(1), hud.playerHPLabel.text);
            Engine.RunFrames(15);
            Assert.Equal(afterTicks(2), hud.playerHPLabel.text);

            // Held battles take no damage.
            bm.Pause(8);
            Engine.RunFrames(45);
            Assert.Equal(afterTicks(2), hud.playerHPLabel.text);
            bm.Resume(8);
            Engine.RunFrames(15);
            Assert.Equal(afterTicks(3), hud.playerHPLabel.text);

            // Removed, it stops; the bar settles on the HP left.
            DOTManager.Instance.RemoveDOT(DotSkillID);
            Engine.RunFrames(200);
            Assert.Equal(afterTicks(3), hud.playerHPLabel.text);
            Assert.Equal((float)(double)(((BigDecimal)1000 - perTick * (BigDecimal)3) / (BigDecimal)1000), hud.playerHPSlider.value, 2);
        }
        finally
        {
            Shutdown();
        }
    }

    // ---------------------------------------------------------------- seals

    [Fact]
    public void DraggingASealBreaksItAndFadesIt()
    {
        try
        {
            BattleManager bm = StartNormalBattle();
            SealManager seal = bm.theSealManager;
            Assert.False(seal.IsInSeal());
            Assert.False(seal.sealSprite.gameObject.activeSelf);

            seal.ApplySealPower(501, 100);
            Assert.True(seal.IsInSeal());
            Assert.True(seal.sealSprite.gameObject.activeSelf);
            Assert.Equal(1f, seal.sealSprite.alpha, 3);

            // A drag of 100 pixels at factor 0.5 takes 50 of the 100.
            UICamera.Drag(seal.sealSprite.gameObject, new Vector2(60, 80));
            Assert.True(seal.IsInSeal());
            Assert.Equal(0.5f, seal.sealSprite.alpha, 3);

            UICamera.Drag(seal.sealSprite.gameObject, new Vector2(0, 120));
            Assert.False(seal.IsInSeal());
            Assert.False(seal.sealSprite.gameObject.activeSelf);

            // A new seal after it, and a new battle clears it.
            seal.ApplySealPower(501, 10);
            Assert.True(seal.IsInSeal());
            bm.InitBattleInfo();
            Assert.False(seal.IsInSeal());
            Assert.False(seal.sealSprite.gameObject.activeSelf);
        }
        finally
        {
            Shutdown();
        }
    }

    // ---------------------------------------------------------------- click damage, projectiles, camera track

    [Fact]
    public void AClickDamagePopsUpFromThePoolAndGoesAfterASecond()
    {
        try
        {
            Setup();
            ClickDamageEffectManager manager = null;
            Engine.Build(() =>
            {
                GameObject root = new GameObject("ClickDamage");
                manager = root.AddComponent<ClickDamageEffectManager>();
                manager.clickDamageEffectRoot = ChildGO(root, "EffectRoot");
                manager.getItemEffectRoot = ChildGO(root, "GetItemRoot").transform;
                manager.initialPoolSize = 2;
            });
            GameObject prefab = new GameObject("ClickDamageEffect");
            ClickDamageEffect effect = prefab.AddComponent<ClickDamageEffect>();
            effect.theAnimation = prefab.AddComponent<Animation>();
            Fill(effect);
            prefab.SetActive(false);
            manager.clickDamageEffectPrefab = prefab;
            Engine.Step();
            Assert.True(2 == manager.clickDamageEffectPool.Count, Errors());
            Assert.True(2 == manager.clickSlashEffectPool.Count, Errors());

            // 300 damage in three strikes shows 100 a strike and "x3".
            manager.PopUpAClickDamage(300, 2, false);
            ClickDamageEffect shown = manager.clickDamageEffectPool.Single(e => e.inAnimation);
            Assert.True(shown.gameObject.activeSelf);
            Assert.Equal(HelperTools.TranslateBigDecimalToGString(100), shown.theValueLabel.text);
            Assert.Equal("[i]x3", shown.extraMultipleLabel.text);
            Assert.Equal(1, manager.clickSlashEffectPool.Count(go => go.activeSelf));

            manager.PopUpAClickDamage(50, 0, false);
            Assert.Equal(2, manager.clickDamageEffectPool.Count(e => e.inAnimation));
            // Both busy: this one is dropped and the pool grows for the next.
            manager.PopUpAClickDamage(70, 0, false);
            Assert.Equal(4, manager.clickDamageEffectPool.Count);

            Engine.RunFrames(40);
            Assert.Equal(0, manager.clickDamageEffectPool.Count(e => e.inAnimation));
            Assert.Equal(0, manager.clickSlashEffectPool.Count(go => go.activeSelf));
        }
        finally
        {
            Shutdown();
        }
    }

    [Fact]
    public void APickedUpItemFliesToItsDestinationAndGoes()
    {
        try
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
        finally
        {
            Shutdown();
        }
    }

    [Fact]
    public void ASkillProjectileFliesToItsCameraTargetAndPlaysItsHitEffectThere()
    {
        try
        {
            BattleManager bm = StartNormalBattle();
            Engine.Build(() =>
            {
                GameObject cam = new GameObject("Main Camera");
                cam.tag = "MainCamera";
                cam.AddComponent<Camera>();
            });
            bm.mainCameraEffectTargetMid.transform.position = new Vector3(10, 0, 0);

            SkillParticleConfigManager.SKILL_PARTICLE data = new SkillParticleConfigManager.SKILL_PARTICLE();
            data.OrbsHitSocket = "MainCameraEffectTargetMid";
            data.InitVelocity = 30;
            data.Acceleration = 0;
            data.MaxVelocity = 30;
            data.cameraShake = true;
            data.cameraShakeTime = 0.5f;
            data.cameraShakePixelDelta = 4;
            SkillParticleConfigManager.PARTICLE_DATA hit = new SkillParticleConfigManager.PARTICLE_DATA();
            hit.particle = "Hit";
            hit.socketName = "MainCameraEffectTargetMid";
            hit.time = 0;
            hit.duration = 1;
            hit.localScale = Vector3.one;
            data.HitParticleList = new List<SkillParticleConfigManager.PARTICLE_DATA> { hit };

            GameObject orb = new GameObject("Orb");
            SkillProjectile projectile = orb.AddComponent<SkillProjectile>();
            projectile.Init(1, data, null);

            // 10 units at 30 a second: on its way after 5 frames, there after 11.
            Engine.RunFrames(5);
            Assert.True(orb != null);
            Assert.InRange(orb.transform.position.x, 3f, 9f);
            Engine.RunFrames(8);
            Assert.True(orb == null);
            Assert.NotNull(Camera.main.GetComponent<ShakeCamera>());

            Engine.RunFrames(2);
            Assert.Equal(1, bm.mainCameraEffectTargetMid.transform.childCount);
            // The hit effect goes when its duration is over, and the camera is back in place.
            Engine.RunFrames(35);
            Assert.Equal(0, bm.mainCameraEffectTargetMid.transform.childCount);
            Assert.Null(Camera.main.GetComponent<ShakeCamera>());
            Assert.Equal(Vector3.zero, Camera.main.transform.localPosition);
        }
        finally
        {
            Shutdown();
        }
    }

    [Fact]
    public void TheCameraTrackMovesTheCameraNodeToNodeAndStopsAtAStopNode()
    {
        try
        {
            Tables.Load();
            CameraTrackRoute route = null;
            CameraTrackNode a = null, b = null, c = null;
            GameObject cam = null;
            Engine.Build(() =>
            {
                cam = new GameObject("Main Camera");
                cam.tag = "MainCamera";
                cam.AddComponent<Camera>();
                GameObject root = new GameObject("Route");
                route = root.AddComponent<CameraTrackRoute>();
                a = Child<CameraTrackNode>(root, "A");
                b = Child<CameraTrackNode>(root, "B");
                c = Child<CameraTrackNode>(root, "C");
                a.transform.localPosition = new Vector3(0, 0, 0);
                b.transform.localPosition = new Vector3(30, 0, 0);
                c.transform.localPosition = new Vector3(30, 60, 0);
                a.nextCameraTrackNode = b;
                b.nextCameraTrackNode = c;
                a.timeTackToNextNode = 1f;
                b.timeTackToNextNode = 1f;
                b.stopWhenTweenToHere = true;
                c.stopWhenTweenToHere = true;
                c.isBossPoint = true;
                route.startCameraTrackNode = a;
            });
            Engine.Step();
            Assert.Equal(Vector3.zero, cam.transform.localPosition);

            int stops = 0;
            route.NextStep(() => stops++);
            Engine.RunFrames(15);
            Assert.InRange(cam.transform.localPosition.x, 13f, 17f);
            Engine.RunFrames(20);
            Assert.Equal(1, stops);
            Assert.Same(b, route.recentCameraTrackNode);
            Assert.Equal(30f, cam.transform.localPosition.x, 3);
            Engine.RunFrames(10);
            Assert.Equal(new Vector3(30, 0, 0), cam.transform.localPosition);

            bool boss = false;
            route.NextBossPoint(() => boss = true);
            Engine.RunFrames(35);
            Assert.True(boss);
            Assert.Same(c, route.recentCameraTrackNode);
            Assert.Equal(60f, cam.transform.localPosition.y, 3);
        }
        finally
        {
            Shutdown();
        }
    }

    // ---------------------------------------------------------------- dice

    [Fact]
    public void RollingTheDiceShowsTheAskedNumberOnTheTopFace()
    {
        try
        {
            Tables.Load();
            RollDiceManager dice = null;
            Engine.Build(() =>
            {
                GameObject root = new GameObject("Dice");
                dice = root.AddComponent<RollDiceManager>();
                dice.waitAcimationTime = 1f;
                dice.theDice = ChildGO(root, "Die");
                dice.theDice.AddComponent<Rigidbody>();
                // Faces in opposite pairs: top/bottom, left/right, front/back; the top one is under the ray.
                Vector3[] places = { new Vector3(0, 0.5f, 0), new Vector3(0, -0.5f, 0), new Vector3(-0.5f, 0, 0),
                    new Vector3(0.5f, 0, 0), new Vector3(0, 0, -0.5f), new Vector3(0, 0, 0.5f) };
                dice.theNums = new MeshRenderer[6];
                dice.materials = new Material[6];
                for (int i = 0; i < 6; i++)
                {
                    GameObject face = ChildGO(dice.theDice, "Face" + i);
                    face.layer = 12;
                    face.transform.localPosition = places[i];
                    BoxCollider box = face.AddComponent<BoxCollider>();
                    box.size = i < 2 ? new Vector3(1f, 0.01f, 1f) : i < 4 ? new Vector3(0.01f, 1f, 1f) : new Vector3(1f, 1f, 0.01f);
                    dice.theNums[i] = face.AddComponent<MeshRenderer>();
                    dice.materials[i] = new Material(Shader.Find("Diffuse"));
                    dice.materials[i].name = "Num" + (i + 1);
                }
            });
            int started = 0, ended = 0;
            dice.rollStarted = () => started++;
            dice.rollEnded = () => ended++;
            Engine.Step();

            dice.RollTheDiceForPrepare(3);
            Assert.True(Engine.RunUntil(() => started == 1, 400));
            // The face on top shows 3 and the one opposite 4 (they add to 7); the faces are shown for the real roll.
            int top = Enumerable.Range(0, 6).OrderByDescending(i => dice.theNums[i].transform.position.y).First();
            Assert.Same(dice.materials[2], dice.theNums[top].material);
            Assert.Same(dice.materials[3], dice.theNums[top ^ 1].material);
            Assert.Equal(6, dice.theNums.Select(n => n.material).Distinct().Count());
            Assert.True(Engine.RunUntil(() => ended == 1, 400));
            Assert.True(dice.theNums.All(n => n.enabled));
            Assert.Equal(1f, Time.timeScale);
            Assert.False(dice.CanRoll);
        }
        finally
        {
            Shutdown();
        }
    }

    // ---------------------------------------------------------------- reborn stones

    [Fact]
    public void NotEnoughRebornStonesTheChoiceStaysAtTheStageOrGoesToGetThem()
    {
        try
        {
            Setup();
            LoadingManager loading = BuildMainScene();
            BattleManager bm = StartNormalBattle();
            RebornTimesIsNotEnoughPopUp popUp = Child<RebornTimesIsNotEnoughPopUp>(bm.gameObject, "RebornPopUp");
            popUp.contentLabel = Child<UILabel>(popUp.gameObject, "Content");
            popUp.gameObject.SetActive(false);

            bm.Pause(BattleBlockingReason.ChooseLevelForMemoryImprint);
            popUp.PopUp(1);
            Assert.True(popUp.gameObject.activeSelf);
            Assert.Equal(string.Format(LSCManager.GetLS(LSInfo.下个关卡_转开启_需要_个转生石_您当前转生_次_拥有_个转生石), 1,
                PlayerEXPConfigManager.GetRebornConfig(1).needRebornStoneNum, 0, 0d), popUp.contentLabel.text);

            // Stay: the battle goes on at the stage.
            popUp.OnStayAtStageBtnClicked();
            Assert.False(popUp.gameObject.activeSelf);
            Assert.False(bm.IsPaused);

            // Go: the battle is left for the main scene's rebirth panel.
            bm.Pause(BattleBlockingReason.ChooseLevelForMemoryImprint);
            popUp.PopUp(1);
            popUp.OnGoToRebornBtnClicked();
            Assert.False(popUp.gameObject.activeSelf);
            Assert.True(bm.IsPaused);
            Assert.Equal(FadeToAfterLoadMainScene.RebornPanel, loading.targetPanelAfterLoadToMainScene);
        }
        finally
        {
            Shutdown();
        }
    }
}
