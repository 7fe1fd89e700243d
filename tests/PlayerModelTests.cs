using System;
using System.Collections.Generic;
using lanmetia;
using Xunit;
using static Scene;

/// <summary>
/// The player model (issue 3): the enter-game snapshot and the gear and talent replies fed as frames, the player's
/// stats and battle power, function unlock and enemy stats, each through the shipped tables.
/// </summary>
public class PlayerModelTests
{
    private static WeaponProto Weapon(int id, int lv)
    {
        return Filled(new WeaponProto { id = id, lv = lv, rank = 1, raise = 1 });
    }

    private static RetinueProto Retinue(int id, int lv, int rank)
    {
        return Filled(new RetinueProto { id = id, lv = lv, rank = rank, star = 1 });
    }

    [Fact]
    public void EnterGameSnapshotBuildsThePlayer()
    {
        EnterGameCharProto proto = new EnterGameCharProto
        {
            cid = 4711,
            name = "Tester",
            isMale = true,
            lv = 35,
            reborns = 0,
            exp = 1234,
            gold = 98765,
            diamond = 321,
            stamina = 42,
            viplevel = 2,
        };
        proto.honours.Add(7);
        proto.weapons = new WeaponsProto();
        proto.weapons.weapons.Add(Weapon(1001, 10));
        proto.weapons.weapons.Add(Weapon(1002, 12));
        proto.weapons.equippedIds = new IntValuesProto();
        proto.weapons.equippedIds.values.Add(1001);
        proto.retinues.Add(Retinue(301, 8, 0));
        proto.retinues.Add(Retinue(307, 9, 3));
        proto.retinueFormation.Add(new RetinueFormationProto { formationId = 0, retinueId = 307 });
        proto.retinueFormation.Add(new RetinueFormationProto { formationId = 1, retinueId = 0 });
        proto.handbook = new HandBookProto { bitSet1 = new byte[] { 0x01, 0x80 }, bitSet2 = new byte[] { 0x02 } };
        proto.stages = Filled(new StagesProto());
        proto.stages.openedStageList.values.AddRange(new[] { 1, 2 });

        C_PlayerInfo player = EnterGame(Filled(proto));

        Assert.Equal(4711, player.ID);
        Assert.Equal("Tester", player.Name);
        Assert.True(player.IsMale);
        Assert.Equal(35, player.Lv);
        Assert.Equal(1234, player.Exp);
        Assert.Equal(98765, player.Gold);
        Assert.Equal(321, player.Diamond);
        Assert.Equal(42, player.Stamina);
        Assert.Equal(2, player.vipLevel);
        Assert.Equal(new[] { 7 }, player.Honours);

        // Weapons, with their type and name from EquipmentConfig (1001 長剑 type 1, 1002 戒指 type 2).
        Assert.Equal(2, player.Weapons.Weapons.Count);
        Assert.Equal(1001, player.Weapons.Weapons[0].ItemID);
        Assert.Equal(10, player.Weapons.Weapons[0].LV);
        Assert.Equal(1, player.Weapons.Weapons[0].equipmentType);
        Assert.Equal("长剑", player.Weapons.Weapons[0].name);
        Assert.Equal(1002, player.Weapons.Weapons[1].ItemID);
        Assert.Equal(2, player.Weapons.Weapons[1].equipmentType);
        // PrepareEquipmentInfo ran after the weapons were set: only 1001 is equipped.
        Assert.Single(player.equippedWeaponList);
        Assert.Equal(1001, player.equippedWeaponList[0].ItemID);
        Assert.True(player.Weapons.Weapons[0].Equipped);
        Assert.Single(player.notEquipppedWeaponList);
        Assert.Equal(1002, player.notEquipppedWeaponList[0].ItemID);
        Assert.False(player.Weapons.Weapons[1].Equipped);

        // Retinues, with their hero type from EntourageConfig (301 type 1, 307 type 2); rank 0 shows as 1.
        Assert.Equal(2, player.retinueList.Count);
        Assert.Equal(301, player.retinueList[0].ItemID);
        Assert.Equal(8, player.retinueList[0].LV);
        Assert.Equal(1, player.retinueList[0].rank);
        Assert.Equal(1, player.retinueList[0].retinueType);
        Assert.Equal(307, player.retinueList[1].ItemID);
        Assert.Equal(3, player.retinueList[1].rank);
        Assert.Equal(2, player.retinueList[1].retinueType);

        // The formation, and the attend state worked out after both lists were filled.
        Assert.Equal(2, player.retinueFormationList.Count);
        Assert.Equal(307, player.retinueFormationList[0].retinueID);
        Assert.Equal(1, player.retinueFormationList[1].formationID);
        Assert.Equal(-1, player.retinueList[0].relatedFormationID);
        Assert.Equal(0, player.retinueList[1].relatedFormationID);

        // The handbook's bit sets read as big-endian numbers: {0x01, 0x80} sets bits 7 and 8.
        Assert.True(player.Handbook.BitArray1[7]);
        Assert.True(player.Handbook.BitArray1[8]);
        Assert.False(player.Handbook.BitArray1[0]);
        Assert.True(player.Handbook.BitArray2[1]);

        // Each opened stage is listed once.
        Assert.Equal(new[] { 1, 2 }, player.Stages.OpenedStageList);
    }

    private const double Tolerance = 1e-6;

    private static void Near(double expected, double actual)
    {
        Assert.True(Math.Abs(expected - actual) <= Tolerance * Math.Max(1, Math.Abs(expected)),
            "expected " + expected + ", got " + actual);
    }

    [Fact]
    public void EnemyStatsComeFromTheirRowsAndTheDifficulty()
    {
        Tables.Load();
        BattleLogic.Instance.HPMultiplier = 1;
        BattleLogic.Instance.criticalLevel = 1;
        BattleLogic.Instance.parryLevel = 1;
        GameData.Instance.playerInfo = new C_PlayerInfo { Lv = 15 };

        // Boss 3002 (火龙: HPMultiplier 15, AttackMultiplier 3, CriticalRate 5, CriticalDamage 50, ParryRate 5,
        // ParryDamage 0.3, skills 502 503, D-mode skill 501) at level 10 on difficulty 2 (+5 levels, HP and
        // ability x1.5, D-mode x3): level 15, so level squared is 225; no reborn stage, so tuning is 1.
        BossConfigManager.BossConfig boss = BossConfigManager.GetBossConfig(3002);
        DifficultyConfigManager.DifficultyConfig difficulty2 = DifficultyConfigManager.GetDifficultyConfig(2);
        EnemyBattleInfo bossInfo = new EnemyBattleInfo(10, boss, difficulty2);
        Near(15 * 225 * 1.5, bossInfo.HP);
        Near(15 * 225 * 1.5, bossInfo.recentHP);
        Near(3 * 225 * 1.5, bossInfo.damageAttack);
        Near(225 * 5, bossInfo.criticalRate);
        Near(225 * 5, bossInfo.parryRate);
        Near(3 * 225 * 1.5 * 50, bossInfo.criticalDamage);
        Assert.Equal(3 * 225 * 1.5 * 0.3, (double)bossInfo.parryDamage, 3);
        Assert.Equal(15, bossInfo.finalLevel);
        Assert.Equal("15", bossInfo.levelToShow);
        Assert.Equal("火龙", bossInfo.name);
        Assert.Equal(3002, bossInfo.enemyID);
        Assert.Equal(2, bossInfo.race);
        Assert.Equal(new List<int> { 502, 503 }, bossInfo.skillIDList);
        Assert.Equal(10 / 30f, bossInfo.attackDamageDelayInSecond, 5);

        EnemyBattleInfo bossDMode = new EnemyBattleInfo(10, boss, difficulty2, true);
        Near(15 * 225 * 3, bossDMode.HP);
        Near(3 * 225 * 3, bossDMode.damageAttack);
        Assert.Equal(new List<int> { 502, 503, 501 }, bossDMode.skillIDList);

        // Difficulty 1 adds no levels, so boss 3001 takes its NBossConfig row (HP 500, attack 20).
        EnemyBattleInfo newbieBoss = new EnemyBattleInfo(3, BossConfigManager.GetBossConfig(3001), DifficultyConfigManager.GetDifficultyConfig(1));
        Near(500, newbieBoss.HP);
        Near(20, newbieBoss.damageAttack);
        Assert.Equal(3, newbieBoss.finalLevel);

        // Monster 2003 (骷髅: HP x1.5, damage x1.2, critical damage and parry damage x1) with prefix 2 (狂暴的, rarity
        // 2: HP x1.2, damage x1.5, speed x1.2, critical rate x1.5, extra critical damage 1, extra skill 501) at level
        // 10 on difficulty 3 (+10 levels, HP and ability x2): level 20, level squared 400.
        MonsterConfigManager.MonsterConfig monster = MonsterConfigManager.GetMonsterConfig(2003);
        EnemyBattleInfo monsterInfo = new EnemyBattleInfo(10, monster, 2, DifficultyConfigManager.GetDifficultyConfig(3));
        Near(1.5 * 400 * 1.2 * 2, monsterInfo.HP);
        Near(1.2 * 400 * 1.5 * 2, monsterInfo.damageAttack);
        Near(400 * 1.5, monsterInfo.criticalRate);
        Near(400, monsterInfo.parryRate);
        Near(1.2 * 400 * 1.5 * 2 * (1 + 1), monsterInfo.criticalDamage);
        Near(1.2 * 400 * 1.5 * 2 * 1, monsterInfo.parryDamage);
        Assert.Equal(20, monsterInfo.finalLevel);
        Assert.Equal(2, monsterInfo.race);
        Assert.EndsWith("狂暴的", monsterInfo.name);
        Assert.DoesNotContain("骷髅", monsterInfo.name);
        Assert.Equal(new List<int> { 501 }, monsterInfo.skillIDList);
        Assert.Equal(1.2f, monsterInfo.coolDownMultiplier, 5);

        // Without a prefix the name carries the monster's; difficulty 1 takes NMonsterConfig's level-3 row (HP 90,
        // attack 9).
        EnemyBattleInfo newbieMonster = new EnemyBattleInfo(3, MonsterConfigManager.GetMonsterConfig(2001), 0, DifficultyConfigManager.GetDifficultyConfig(1));
        Near(90, newbieMonster.HP);
        Near(9, newbieMonster.damageAttack);
        Assert.EndsWith("史莱姆", newbieMonster.name);
    }

    [Fact]
    public void FunctionUnlockNeedsUnlockNoServerBanAndTheFunctionVersion()
    {
        Tables.Load();
        // A function that a later client version brings: its UnlockConfig row asks for function version 2.
        UnlockConfigManager.unlockConfigDic[C_FunctionUnlock.RetinueAwake] =
            new UnlockConfigManager.UnlockConfig(new m.UnlockConfig { UnlockFunctionID = C_FunctionUnlock.RetinueAwake, FunctionVersionNeeded = 2 });
        int savedVersion = FunctionVersionManager.Instance.FunctionVersion;
        try
        {
            FunctionVersionManager.Instance.FunctionVersion = 2;
            C_FunctionUnlock unlock = new C_FunctionUnlock();

            // Nothing is unlocked at first; the shipped row of RetinueRaiseUp (4) asks for no version.
            Assert.False(unlock.targetFunctionIDIsUnlocked(C_FunctionUnlock.RetinueRaiseUp));
            unlock.AddNewFunctionUnlocked(C_FunctionUnlock.RetinueRaiseUp);
            Assert.True(unlock.targetFunctionIDIsUnlocked(C_FunctionUnlock.RetinueRaiseUp));
            Assert.False(unlock.targetFunctionIDIsUnlocked(C_FunctionUnlock.RetinueRankUp));

            // The server can hide an unlocked function.
            unlock.extraServerForbiddenFunctionList.Add(C_FunctionUnlock.RetinueRaiseUp);
            Assert.True(unlock.targetFunctionIDIsForbiddenByServer(C_FunctionUnlock.RetinueRaiseUp));
            Assert.False(unlock.targetFunctionIDIsUnlocked(C_FunctionUnlock.RetinueRaiseUp));

            // The function version must reach the row's need.
            unlock.AddNewFunctionUnlocked(C_FunctionUnlock.RetinueAwake);
            Assert.True(unlock.targetFunctionIDIsUnlocked(C_FunctionUnlock.RetinueAwake));
            FunctionVersionManager.Instance.FunctionVersion = 1;
            Assert.False(unlock.targetFunctionIDIsUnlocked(C_FunctionUnlock.RetinueAwake));

            // An id past the pre-filled ones (1-99) is never unlocked.
            unlock.AddNewFunctionUnlocked(100);
            Assert.False(unlock.targetFunctionIDIsUnlocked(100));
        }
        finally
        {
            FunctionVersionManager.Instance.FunctionVersion = savedVersion;
            UnlockConfigManager.unlockConfigDic.Remove(C_FunctionUnlock.RetinueAwake);
        }
    }

    // A level-5 first-life player wearing the given equipment (1001 and 1002, level 5) with companions 301 and 307,
    // only 307 (level 5, rank 1) in formation; the hang-up set wears both pieces.
    private static EnterGameCharProto LevelFiveSnapshot(params int[] worn)
    {
        EnterGameCharProto proto = new EnterGameCharProto { cid = 1, name = "P", lv = 5 };
        proto.weapons = new WeaponsProto();
        proto.weapons.weapons.Add(Weapon(1001, 5));
        proto.weapons.weapons.Add(Weapon(1002, 5));
        proto.weapons.equippedIds = new IntValuesProto();
        proto.weapons.equippedIds.values.AddRange(worn);
        proto.weapons.equippedIdsHangup = new IntValuesProto();
        proto.weapons.equippedIdsHangup.values.AddRange(new[] { 1001, 1002 });
        proto.weapons.equippedIdsPeak = new IntValuesProto();
        proto.retinues.Add(Retinue(301, 5, 1));
        proto.retinues.Add(Retinue(307, 5, 1));
        proto.retinueFormation.Add(new RetinueFormationProto { formationId = 0, retinueId = 307 });
        return Filled(proto);
    }

    private static C_PlayerInfo LevelFivePlayer(params int[] worn)
    {
        C_PlayerInfo player = ClientClass.S2C_Build_EnterGameChar(LevelFiveSnapshot(worn));
        GameData.Instance.playerInfo = player;
        return player;
    }

    // The snapshot as the server sends it (its bytes inside the enter-game frame), read by NetReceiver.
    private static C_PlayerInfo EnterGame(EnterGameCharProto snapshot)
    {
        Scene.Connect();
        Scene.Feed(ServerMsgDefine.SERVER_MSG_EGF_ENTERGAMERET, new EnterGameRetProto { data = GameServer.Server.Bytes(snapshot) });
        return GameData.Instance.playerInfo;
    }

    [Fact]
    public void PlayerStatsAndBattlePowerFollowTheTables()
    {
        Tables.Load();
        BattleLogic logic = BattleLogic.Instance;
        logic.HPMultiplier = logic.damageMultiplier = logic.playerDamageMultiplier = logic.damageReduction = 1;
        logic.dpsMultiplier = logic.hppsMultiplier = logic.criticalLevel = logic.criticalDamage = 1;
        logic.parryLevel = logic.parryDamage = 1;

        // Base (NPlayerConfig level 5): HP 330, attack 33. Equipment 1001 (Damage 10, CriticalRate 2) at level 5,
        // rank 1 and raise 1 (multipliers 1): +250 attack, +50 critical rate, raised 5% by the equipment shine
        // level 1 (aptitude 12 reaches 10). Companion 307 (hp 30, dps 15, hps 1) at level 5: +750 HP, +375 dps,
        // +25 recovery, raised 10% by the companion shine level 2 (aptitude 46 reaches 30); its passive 202
        // (rank 1) raises attack 5%. One star each and rank 1 reach no star mark or resonance level.
        C_PlayerInfo one = LevelFivePlayer(1001);
        one.CalculateBattleInfo();
        BaseBattleInfo b1 = one.playerBattleInfo;
        double attack1 = (33 + 262.5) * 1.05;
        Near(330 + 825, b1.HP);
        Near(attack1, b1.damageAttack);
        Near(412.5, b1.dps);
        Near(27.5, b1.hpps);
        Near(52.5, b1.criticalRate);
        Near(attack1, b1.criticalDamage); // click damage is added to critical damage
        Near(1, b1.parryRate);            // rates are floored at 1
        Near(0, b1.parryDamage);
        double power1 = 1155 + attack1 + 412.5 + 27.5 + 52.5 + attack1 + 1;
        Near(power1, b1.battlePower);
        Assert.False(one.Weapons.Weapons[0].setInfoList[0].isTriggered);
        // Arena figure: the equipment shine level counts 2 a level.
        Assert.Equal(2, one.CalculatePVPGP());

        // A second piece, 1002 (HP 20, CriticalDamage 5): +500 HP, +125 critical damage, the aptitude 37 reaches
        // shine level 2 (10% on the gear), and it completes both set pieces: 1001's "1002:2:5" (attack +5%) and
        // 1002's "1001:1:5" (HP +5%).
        C_PlayerInfo two = LevelFivePlayer(1001, 1002);
        two.CalculateBattleInfo();
        BaseBattleInfo b2 = two.playerBattleInfo;
        double attack2 = (33 + 275) * 1.05 * 1.05;
        Near((330 + 550 + 825) * 1.05, b2.HP);
        Near(attack2, b2.damageAttack);
        Near(137.5 + attack2, b2.criticalDamage);
        Near(55, b2.criticalRate);
        Near(1790.25 + attack2 + 412.5 + 27.5 + 55 + 137.5 + attack2 + 1, b2.battlePower);
        Assert.True(b2.battlePower > b1.battlePower);
        Assert.True(two.Weapons.Weapons[0].setInfoList[0].isTriggered);
        // Arena figure: 5% of 1002's table HP (20) is 1 point, and 4 for shine level 2.
        Assert.Equal(5, two.CalculatePVPGP());

        // The hang-up variant reads the hang-up set, which wears both pieces (with the shine level of the worn set).
        one.CalculateBattleInfo(true);
        Near((330 + 525 + 825) * 1.05, one.playerBattleInfoHang.HP);
        Near(power1, one.playerBattleInfo.battlePower);
    }

    /// <summary>
    /// The enter-game snapshot gives the stats of the player's level and gear (the numbers of
    /// PlayerStatsAndBattlePowerFollowTheTables), not the level-1 defaults.
    /// </summary>
    [Fact]
    public void TheEnterGameSnapshotGivesTheStatsOfTheGear()
    {
        C_PlayerInfo player = EnterGame(LevelFiveSnapshot(1001));

        Near(330 + 825, player.playerBattleInfo.HP);
        Near((33 + 262.5) * 1.05, player.playerBattleInfo.damageAttack);
        Near(52.5, player.playerBattleInfo.criticalRate);
    }

    /// <summary>
    /// Putting on a second piece recomputes the stats: its HP, the shine level its aptitude reaches and the set it
    /// completes.
    /// </summary>
    [Fact]
    public void AnEquipReplyRecomputesTheStats()
    {
        C_PlayerInfo player = EnterGame(LevelFiveSnapshot(1001));
        BigDecimal power = player.playerBattleInfo.battlePower;

        Scene.Feed(ServerMsgDefine.SERVER_MSG_WEAPON_EQUIP, new IntValueProto { value = 1002 });

        Near((330 + 550 + 825) * 1.05, player.playerBattleInfo.HP);
        Near((33 + 275) * 1.05 * 1.05, player.playerBattleInfo.damageAttack);
        Assert.True(player.playerBattleInfo.battlePower > power);
    }

    /// <summary>
    /// The star mark levels follow the stars of the worn gear and of the companions in formation, the resonance
    /// levels how many of them reach a rank, the shine levels their aptitude (rows: 5 stars; 2 at rank 2; aptitude
    /// 10, 30, 60); taking a piece off lowers them.
    /// </summary>
    [Fact]
    public void StarMarkAndResonanceLevelsFollowTheGear()
    {
        EnterGameCharProto snapshot = LevelFiveSnapshot(1001, 1002);
        snapshot.weapons.weapons[0].raise = 3;
        snapshot.weapons.weapons[0].rank = 2;
        snapshot.weapons.weapons[1].raise = 2;
        snapshot.weapons.weapons[1].rank = 2;
        snapshot.retinues[0].star = 3;
        snapshot.retinues[0].rank = 2;
        snapshot.retinues[1].star = 2;
        snapshot.retinues[1].rank = 2;
        snapshot.retinueFormation.Add(new RetinueFormationProto { formationId = 1, retinueId = 301 });
        C_PlayerInfo player = EnterGame(snapshot);

        Assert.Equal(1, player.equipmentStarMarkLevel);
        Assert.Equal(1, player.equipmentResonanceLevel);
        Assert.Equal(37, player.equipmentTotalApptitudeNum);
        Assert.Equal(2, player.equipmentShineLevel);
        Assert.Equal(1, player.retinueStarMarkLevel);
        Assert.Equal(1, player.retinueResonanceLevel);
        Assert.Equal(3, player.retinueShineLevel);

        Scene.Feed(ServerMsgDefine.SERVER_MSG_WEAPON_UNEQUIP, new IntValueProto { value = 1002 });

        Assert.Equal(0, player.equipmentStarMarkLevel);
        Assert.Equal(0, player.equipmentResonanceLevel);
        Assert.Equal(1, player.equipmentShineLevel);
    }

    /// <summary>
    /// Talent 1 (TalentConfig's first row) raises the stat its text names: learning it raises HP by its level-1
    /// value, 2%, and leaves attack as it was.
    /// </summary>
    [Fact]
    public void TalentOneRaisesTheStatItsTextNames()
    {
        EnterGameCharProto snapshot = LevelFiveSnapshot(1001);
        TalentSystemProto page = new TalentSystemProto { tabId = 1, isEnabled = true };
        page.talentSkills.Add(new TalentSkillProto { id = 1, level = 0 });
        snapshot.talentSkillSystem.Add(page);
        C_PlayerInfo player = EnterGame(snapshot);
        BigDecimal hp = player.playerBattleInfo.HP;
        BigDecimal attack = player.playerBattleInfo.damageAttack;

        Scene.Feed(ServerMsgDefine.SERVER_MSG_TATLENT_LEVELUP, new TalentLevelupResponseProto { result = 0, id = 1, level = 1, tabId = 1 });

        Assert.StartsWith(LSCManager.GetLS(LSInfo.生命), TalentConfigManger.GetTalentConfig(1).talentDescript);
        Near((double)hp * 1.02, player.playerBattleInfo.HP);
        Near(attack, player.playerBattleInfo.damageAttack);
    }
}
