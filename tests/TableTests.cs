/*
 * Checks the config tables that GameMain loads against known rows, and the fallback each manager
 * returns for an id it lacks. Each test first calls Tables.Load, which builds the shared GameMain
 * only once, so the tables are read a single time for the whole run and every test sees the same
 * static dictionaries. The hot-update test instead calls Scene.Connect and sends LOGIN_NEW_CONFIG
 * frames through Scene.Feed, which queues each frame on the Client and steps the engine so the
 * frame is handled before the asserts run. Because the dictionaries outlive each test, that test
 * changes only ids that no other test reads.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

/// <summary>
/// The config tables as GameMain's ConfigInit loads them from Assets/Resources/Config/ClientProto: the lookups of each
/// family of managers against the rows of Assets/TableSource, the server's hot update (its LOGIN_NEW_CONFIG frame) and
/// the chat filter.
/// </summary>
public class TableTests
{
    [Fact]
    public void EveryTableTheManagersNameLoadsWithoutTheMissingTableError()
    {
        // Loading first makes ConfigInit run, so any missing-table message is already in the log
        // when it is read below.
        Tables.Load();
        // The manager sources sit in the src folder one level above Application.dataPath; GetFiles
        // is given no SearchOption, so only that folder's own files are scanned, not its
        // subfolders.
        string src = Path.Combine(Application.dataPath, "..", "src");
        // A set, because several managers may load the same table and each name should count once.
        HashSet<string> names = new HashSet<string>();
        foreach (string file in Directory.GetFiles(src, "*.cs"))
        {
            // Group 1 captures the quoted table name of a call such as
            // LoadPoto<BossConfig>("BossConfig"). Only a literal string argument matches; a name
            // passed in a variable is not collected.
            foreach (Match match in Regex.Matches(File.ReadAllText(file), "LoadPoto<[^>]*>\\(\"([^\"]+)\"\\)"))
            {
                names.Add(match.Groups[1].Value);
            }
        }
        // A floor on the count, so a wrong path or a regex that matches nothing cannot leave an
        // empty set that makes the missing check below pass for nothing.
        Assert.True(names.Count > 40);
        // Each logged message containing " is not exit" is cut at that phrase to get the table
        // name: "BossConfig is not exit" gives "BossConfig". Only names that the sources load are
        // kept, so other messages containing the phrase do not fail the test.
        string[] missing = Debug.Logged().Where(l => l.Value.Contains(" is not exit"))
            .Select(l => l.Value.Substring(0, l.Value.IndexOf(" is not exit"))).Where(names.Contains).ToArray();
        Assert.Empty(missing);

        // Non-empty dictionaries show that rows were actually parsed, not just that the files were
        // found.
        Assert.True(StageConfigManager.smallStageConfigDic.Count > 0);
        Assert.True(EquipmentConfigManger.equipmentConfigDic.Count > 0);
        Assert.True(RetinueConfigManger.retinueConfigDic.Count > 0);
        Assert.True(ItemConfigManager.itemConfigDic.Count > 0);
        Assert.True(BossConfigManager.bossConfigDic.Count > 0);
        Assert.True(DifficultyConfigManager.difficultyConfigDic.Count > 0);
        Assert.True(ErrorCodeConfigManager.errorCodeConfigDic.Count > 0);
        Assert.True(UnlockConfigManager.unlockConfigDic.Count > 0);
        Assert.True(TalentConfigManger.talentConfigDic.Count > 0);

        // The skill particles come from two files: the older proto file and the newer table.
        SkillParticleConfigManager.SKILL_PARTICLE fromProtoFile = SkillParticleConfigManager.LoadSkillParticle(903);
        Assert.Equal("FX_Hit", fromProtoFile.HitParticleList[0].particle);
        Assert.Equal(new List<int> { 1 }, fromProtoFile.HitPointList[0]);
        Assert.Equal(903, fromProtoFile.skillID);
        // Entry 901 must keep its own skillID too, so a lookup cannot pass by returning one shared
        // entry.
        Assert.Equal(901, SkillParticleConfigManager.LoadSkillParticle(901).skillID);
    }

    [Fact]
    public void StagesAndDifficultyAreFoundByIdAndBySmallStage()
    {
        Tables.Load();
        StageConfigManager.BigStageConfig second = StageConfigManager.GetBigStageConfig(2);
        Assert.Equal("第二章", second.name);
        Assert.Equal(new List<int> { 4, 5, 6 }, second.containingSmallStageList);
        Assert.Equal(1, second.RebornNeededBonus);
        // Assert.Same: the lookup by small stage 5 must return the very object stored for big
        // stage 2, not an equal copy.
        Assert.Same(second, StageConfigManager.GetBigStageConfigWithSmallStageID(5));
        Assert.Contains(205, StageConfigManager.longIDSequenceList);

        StageConfigManager.SmallStageConfig small = StageConfigManager.GetSmallStageConfig(3);
        Assert.Equal("1-3", small.name);
        Assert.Equal(new List<int> { 2003, 2004 }, small.availableEnemyIDList);
        Assert.Equal(3002, small.bossID);
        // Small stages 1 and 3 differ in canDropEnergy, so the flag is read from each row rather
        // than left at a default.
        Assert.True(StageConfigManager.GetSmallStageConfig(1).canDropEnergy);
        Assert.False(small.canDropEnergy);

        // Unknown ids: a big stage -1 that holds small stage 1, a small stage -1 with boss 1.
        Assert.Equal(-1, StageConfigManager.GetBigStageConfig(999).ID);
        Assert.Equal(new List<int> { 1 }, StageConfigManager.GetBigStageConfigWithSmallStageID(999).containingSmallStageList);
        Assert.Equal(-1, StageConfigManager.GetSmallStageConfig(999).ID);

        DifficultyConfigManager.DifficultyConfig difficulty = DifficultyConfigManager.GetDifficultyConfig(2);
        Assert.Equal(5, difficulty.monsterLevelBonous);
        Assert.Equal(1.5, difficulty.goldMultiplier);
        // Eight drop-group lists, so index 7 below is the last one.
        Assert.Equal(8, difficulty.dropGroupIDListList.Count);
        Assert.Equal(new[] { 1003, 307 }, difficulty.dropGroupIDListList[7].Select(i => i.ItemID).ToArray());
        Assert.Equal(new[] { 1004, 311 }, difficulty.dropItemList_DMode.Select(i => i.ItemID).ToArray());
        // The relic drop entries stay as their raw colon-separated strings.
        Assert.Equal(new List<string> { "1:3:1", "2:4:2" }, difficulty.relicDropInfoList);
        Assert.Equal(13, difficulty.runeEnergyDrop.ItemID);
        Assert.Equal(2, difficulty.runeEnergyDrop.Num);
        // An unknown difficulty gives ID 0, not the -1 of the stage lookups. Its drop list is
        // empty rather than null, because Assert.Empty would throw on null.
        DifficultyConfigManager.DifficultyConfig unknown = DifficultyConfigManager.GetDifficultyConfig(999);
        Assert.Equal(0, unknown.ID);
        Assert.Empty(unknown.dropGroupIDListList);
    }

    [Fact]
    public void EquipmentIsFoundByIdCrackAndLevelAndItsGoldCostAddsUp()
    {
        Tables.Load();
        EquipmentConfigManger.EquipmentConfig sword = EquipmentConfigManger.GetEquipmentConfig(1001);
        Assert.Equal("长剑", sword.name);
        Assert.Equal(10, sword.damage);
        // The crack lookup for 1001 returns the same object as the plain lookup.
        Assert.Same(sword, EquipmentConfigManger.GetEquipmentConfigForTargetCrack(1001));
        Assert.Equal(-1, EquipmentConfigManger.GetEquipmentConfig(999999).ID);
        Assert.Equal(-1, EquipmentConfigManger.GetEquipmentConfigForTargetCrack(999999).ID);

        // Level 203: row 2's hundred cost 3000 plus its multiplier 3 times row 3's step cost 30.
        Assert.Equal(3090, EquipmentConfigManger.GetEquipmentLevelGoldCost(203));
        // Row 1 alone: 1000 + 2 * 0.
        Assert.Equal(1000, EquipmentConfigManger.GetEquipmentLevelGoldCost(100));

        Assert.Equal("攻击附魔", EquipmentConfigManger.GetEquipmentEnchantConfig(2).description);
        Assert.Equal(2, EquipmentConfigManger.GetEquipmentShinningConfigByTotalApptitude(35).equipmentShinningLevel);
        // Below the first threshold: the unlit entry 0 that Init puts before the rows.
        Assert.Equal(0, EquipmentConfigManger.GetEquipmentShinningConfigByTotalApptitude(5).equipmentShinningLevel);
        // A total of 35 falls in level 2's band; 1000, past the last threshold, reads the top
        // level, 3.
        Assert.Equal(3, EquipmentConfigManger.GetEquipmentShinningConfigByTotalApptitude(1000).equipmentShinningLevel);
    }

    [Fact]
    public void RetinuesAndTheirSkillsAreFoundByIdRankAndCrack()
    {
        Tables.Load();
        RetinueConfigManger.RetinueConfig knight = RetinueConfigManger.GetRetinueConfig(301);
        Assert.Equal("骑士", knight.name);
        Assert.Same(knight, RetinueConfigManger.GetRetinueConfigForTargetCrack(301));
        Assert.Equal(-1, RetinueConfigManger.GetRetinueConfig(999).ID);

        // Level 250 is rank 2 step 50: the exp row 2 costs 20 books.
        Assert.Equal(20, RetinueConfigManger.GetRetinueLevelUpNeedExpBookNum(250));
        // Level 199 is still rank 1 step 99, and exp row 1 costs 5 books.
        Assert.Equal(5, RetinueConfigManger.GetRetinueLevelUpNeedExpBookNum(199));

        // Asking for rank 2 swaps in the advanced row, with cooldown 25 instead of the 30 of the
        // call without a rank.
        RetinueSkillConfigManager.RetinueActiveSkillConfig charge = RetinueSkillConfigManager.GetRetinueActiveSkill(101, 2);
        Assert.Equal("冲锋（进阶）", charge.skillDescription);
        Assert.Equal(25, charge.coolDownTimeInSecond);
        Assert.Equal(30, RetinueSkillConfigManager.GetRetinueActiveSkill(101).coolDownTimeInSecond);
        // A missing rank 3 is not swapped; an unknown skill gives the -1 placeholder with 30 s and one charge.
        RetinueSkillConfigManager.RetinueActiveSkillConfig none = RetinueSkillConfigManager.GetRetinueActiveSkill(999);
        Assert.Equal(-1, none.ID);
        Assert.Equal(30, none.coolDownTimeInSecond);
        Assert.Equal(1, none.maxChargeTimes);
        Assert.Equal(-1, RetinueSkillConfigManager.GetRetinueActiveSkill(101, 3).ID);
        Assert.Equal("锋利", RetinueSkillConfigManager.GetRetinuePassiveSkill(202).name);
    }

    [Fact]
    public void ItemsGiftsAndRelicBoxesShareTheirLookup()
    {
        Tables.Load();
        Assert.Equal("金币", ItemConfigManager.GetItemConfig(8).name);
        ItemConfigManager.ItemConfig gift = ItemConfigManager.GetItemConfig(70001);
        Assert.Equal("新手礼包", gift.name);
        Assert.Equal(18, gift.itemType);
        // The gift contents stay as the table's raw semicolon-separated text.
        Assert.Equal("8:8:1000;4:50001:5", gift.giftContentString);
        ItemConfigManager.ItemConfig box = ItemConfigManager.GetItemConfig(80001);
        Assert.Equal(34, box.itemType);
        // A relic box shares the item lookup, and its gift content is empty, not null.
        Assert.Equal(string.Empty, box.giftContentString);
        Assert.Equal(-1, ItemConfigManager.GetItemConfig(123456).ID);
    }

    [Fact]
    public void VipLevelsAreClampedAndConsumePricesFollowTheBuyCount()
    {
        Tables.Load();
        Assert.Equal(2, RechargeConfigManager.GetVipConfig(1).buyStaminaTimes);
        // Level 50 is past the table and reads the highest row, VIP 4. A negative level gives a
        // level 0 config whose description is null; it is not a null config, since reading its
        // fields would throw.
        Assert.Equal(4, RechargeConfigManager.GetVipConfig(50).vipLevel);
        Assert.Equal(0, RechargeConfigManager.GetVipConfig(-1).vipLevel);
        Assert.Null(RechargeConfigManager.GetVipConfig(-1).description);
        // The lowest level that buys more than 2 stamina a day is VIP 2 (3 times).
        Assert.Equal(2, RechargeConfigManager.GetHigherBuyStaminaTimesVIPConfigLevel(2));
        // No VIP level buys more than 100 stamina a day, so the search gives -1.
        Assert.Equal(-1, RechargeConfigManager.GetHigherBuyStaminaTimesVIPConfigLevel(100));

        Assert.Equal(40, RechargeConfigManager.GetConsumeConfig(3).buyStaminaConsume);
        // A count past the table reads its highest count, 5.
        Assert.Same(RechargeConfigManager.GetConsumeConfig(5), RechargeConfigManager.GetConsumeConfig(99));
    }

    [Fact]
    public void RelicsAreFoundByTypeRankAndLevel()
    {
        Tables.Load();
        Assert.Equal("寒冰", RelicConfigManager.GetRelicByType(2).name);
        // Both arguments together pick the row: (2, 1) and (1, 2) are different rows. An unknown
        // pair gives a zero cost rather than null.
        Assert.Equal(40, RelicConfigManager.GetRelicLevelConfig(2, 1).relicSpiritCostForLevelUp);
        Assert.Equal(30, RelicConfigManager.GetRelicLevelConfig(1, 2).relicSpiritCostForLevelUp);
        Assert.Equal(0, RelicConfigManager.GetRelicLevelConfig(9, 9).relicSpiritCostForLevelUp);
        Assert.Null(RelicConfigManager.GetRelicByType(99).name);
    }

    [Fact]
    public void PeakSkillsAreFoundByIdLevelAndRank()
    {
        Tables.Load();
        Assert.Equal("暗影突袭", PeakConfigManager.GetPeakASkillConfig(702).name);
        Assert.Null(PeakConfigManager.GetPeakASkillConfig(999).name);
        Assert.Equal(2, PeakConfigManager.GetPeakPSkillConfigs(801).Count);
        // An unknown retinue gives an empty list, not null.
        Assert.Empty(PeakConfigManager.GetPeakPSkillConfigs(999));
        Assert.Equal(1, PeakConfigManager.GetTheRetinueFirstPeakPSkillConfig(801).level);

        int next;
        // For retinue 801, the value 2 gives the level 1 row and 3 gives the level 2 row, with
        // next 3 both times. Retinue 802 at 1 has no current row and returns null, yet next is
        // still set, to 2.
        Assert.Equal(1, PeakConfigManager.GetTheRetinueCurrentPeakPSkillConfig(801, 2, out next).level);
        Assert.Equal(3, next);
        Assert.Equal(2, PeakConfigManager.GetTheRetinueCurrentPeakPSkillConfig(801, 3, out next).level);
        Assert.Equal(3, next);
        Assert.Null(PeakConfigManager.GetTheRetinueCurrentPeakPSkillConfig(802, 1, out next));
        Assert.Equal(2, next);
    }

    [Fact]
    public void TalentsAndTheirLevelAndCreateCostsAreFoundById()
    {
        Tables.Load();
        Assert.Equal("力量", TalentConfigManger.GetTalentConfig(2).talentName);
        Assert.Equal(-1, TalentConfigManger.GetTalentConfig(99).ID);
        Assert.Equal(15, TalentConfigManger.GetTalentLevelConfig(3).talentLevelUpNeedCount);
        Assert.Equal(30, TalentConfigManger.GetTalentCreateConfig(2).createNeTalentNeedCount);
    }

    [Fact]
    public void FixSoulBonusesAddUpOverTheSoulsReached()
    {
        Tables.Load();
        Assert.Equal(3, FixSoulConfigManager.GetFixSoulConfig(3).consumeCrack);
        Assert.Equal(0, FixSoulConfigManager.GetFixSoulConfig(99).attributeValue);

        // Soul 0 adds nothing; soul 1 adds an HP bonus above zero.
        Assert.Equal(0, FixSoulConfigManager.GetBonusBattleInfo(0).HPBonus);
        Assert.True(FixSoulConfigManager.GetBonusBattleInfo(1).HPBonus > 0);
        // Soul 1 adds HP 10, soul 2 damage 5 and soul 7 damage 10: the totals only grow.
        Assert.Equal(FixSoulConfigManager.GetBonusBattleInfo(1).HPBonus, FixSoulConfigManager.GetBonusBattleInfo(7).HPBonus);
        Assert.Equal(3 * FixSoulConfigManager.GetBonusBattleInfo(2).damageBonus, FixSoulConfigManager.GetBonusBattleInfo(7).damageBonus);
        // Soul 99 is past the table, and its total falls to 0 instead of keeping the highest sum.
        Assert.Equal(0, FixSoulConfigManager.GetBonusBattleInfo(99).damageBonus);
    }

    [Fact]
    public void SurvivorTrialsListTheirBosses()
    {
        Tables.Load();
        Assert.Equal(new List<int> { 3002, 3003 }, SurvivorConfigManager.GetSurvivorTrialConfig(2).BossIDList);
        // An unknown trial falls back to ID 0.
        Assert.Equal(0, SurvivorConfigManager.GetSurvivorTrialConfig(99).ID);
    }

    [Fact]
    public void TempleCostsStatuesAndStatueExpAreFoundByKey()
    {
        Tables.Load();
        Assert.Equal(30, TempleConfigManager.GetTempleConfig(2).diamondCost);
        // An unknown temple gives useTime -1, while an unknown statue exp row below gives 0.
        Assert.Equal(-1, TempleConfigManager.GetTempleConfig(99).useTime);
        Assert.Equal("守护像", TempleConfigManager.GetTempleStatueConfig(2).statueName);
        Assert.Equal(200, TempleConfigManager.GetStatueExpConfig(2).levelUpExp);
        Assert.Equal(0, TempleConfigManager.GetStatueExpConfig(99).levelUpExp);
    }

    [Fact]
    public void UnlockConditionsAndErrorCodesHaveTheirFallbacks()
    {
        Tables.Load();
        Assert.Equal(10, UnlockConfigManager.GetUnlockConfig(5).needLevel);
        // Unlock 9 needs VIP 2, so its string is the localized VIP format with 2 filled in.
        Assert.Equal(string.Format(LSCManager.GetLS(LSInfo.需要VIP_以解锁), 2), UnlockConfigManager.GetUnlockConfig(9).GetUnlockString());
        UnlockConfigManager.UnlockConfig unknownUnlock = UnlockConfigManager.GetUnlockConfig(999);
        Assert.Equal(-1, unknownUnlock.unlockFunctionID);
        // An unknown unlock has function id -1 and an empty string, not null.
        Assert.Equal(string.Empty, unknownUnlock.GetUnlockString());

        Assert.Equal("钻石不足", ErrorCodeConfigManager.GetErrorCode(3));
        // A code missing from the table falls back to "ErrorCode" followed by the number.
        Assert.Equal("ErrorCode4242", ErrorCodeConfigManager.GetErrorCode(4242));
    }

    [Fact]
    public void TheServersNewConfigReplacesTheIdsItSendsAndKeepsTheOthers()
    {
        // Connect puts NetworkSys on "Global", so the fed frames are dispatched to the managers.
        Scene.Connect();
        // Ids of their own so that no other test sees them change.
        NewConfig("{\"BossConfig\": [{\"ID\": 3901, \"Name\": \"旧首领\", \"HPMultiplier\": 10}]," +
            " \"ItemConfig\": [{\"ID\": 99001, \"Name\": \"旧道具\", \"GemAttributeBonus\": \"1:0\", \"ItemType\": 5}]}");
        Assert.Equal("旧首领", BossConfigManager.GetBossConfig(3901).name);
        Assert.Equal("旧道具", ItemConfigManager.GetItemConfig(99001).name);

        // The second frame replaces 3901 and adds 3902, which the first frame did not have.
        NewConfig("{\"BossConfig\": [{\"ID\": 3901, \"Name\": \"新首领\", \"HPMultiplier\": 20}, {\"ID\": 3902, \"Name\": \"加的首领\"}]," +
            " \"ItemConfig\": [{\"ID\": 99001, \"Name\": \"新道具\", \"GemAttributeBonus\": \"1:0\", \"ItemType\": 5}]}");
        Assert.Equal("新首领", BossConfigManager.GetBossConfig(3901).name);
        Assert.Equal(20, BossConfigManager.GetBossConfig(3901).HPMultiplier);
        Assert.Equal("加的首领", BossConfigManager.GetBossConfig(3902).name);
        Assert.Equal("新道具", ItemConfigManager.GetItemConfig(99001).name);
        // The replaced item must appear once in the list too, not as its old row plus the new one.
        Assert.Single(ItemConfigManager.itemConfigList, i => i.ID == 99001);
        // Ids the frames never sent keep their shipped table values.
        Assert.Equal("石巨人", BossConfigManager.GetBossConfig(3001).name);
        Assert.Equal("金币", ItemConfigManager.GetItemConfig(8).name);
        Assert.Equal("新手礼包", ItemConfigManager.GetItemConfig(70001).name);

        int bosses = BossConfigManager.bossConfigDic.Count;
        int items = ItemConfigManager.itemConfigDic.Count;
        // An empty payload clears nothing: both counts and the replaced name stay as they were.
        NewConfig(string.Empty);
        Assert.Equal(bosses, BossConfigManager.bossConfigDic.Count);
        Assert.Equal(items, ItemConfigManager.itemConfigDic.Count);
        Assert.Equal("新首领", BossConfigManager.GetBossConfig(3901).name);
    }

    // The server's LOGIN_NEW_CONFIG frame, as it arrives after the enter-game snapshot.
    private static void NewConfig(string json)
    {
        // The JSON is wrapped in a StringValueProto. Feed serializes it, queues it as a received
        // frame and steps one frame, so the update is applied by the time NewConfig returns.
        Scene.Feed(ServerMsgDefine.SERVER_MSG_LOGIN_NEW_CONFIG, new lanmetia.StringValueProto { value = json });
    }

    [Fact]
    public void TheLastTierOfEachRankRewardTableIsTheOpenOne()
    {
        Tables.Load();
        // The ladder lookup takes index Count - 1 as the last tier, which assumes the tiers are
        // numbered from 0 with no gaps. A ranking of -1 marks the open tier.
        Assert.Equal(-1, LadderRewardConfigManager.GetLadderRewardConfig(LadderRewardConfigManager.ladderRewardConfigDic.Count - 1).ranking);
        // The survivor dictionary is indexed directly by Count - 1, so that key must exist.
        Assert.Equal(-1, SurvivorRewardConfigManager.survivorRewardConfigDic[SurvivorRewardConfigManager.survivorRewardConfigDic.Count - 1].ranking);
    }

    [Fact]
    public void TheChatFilterMasksABannedWordAndLeavesACleanLineAlone()
    {
        Tables.Load();
        KeywordsFilterManager filter = KeywordsFilterManager.Instance;
        string masked;
        // This overload returns true when anything was masked. Each masked character becomes one
        // asterisk: a two-character word becomes "**".
        Assert.True(filter.FilterIllegalityWords("你这个坏蛋!", out masked));
        Assert.Equal("你这个**!", masked);
        // Case is ignored, and a symbol inside the word does not hide it; the symbol stays where it was.
        Assert.Equal("a BAD#WORD here".Length, filter.FilterIllegalityWords("a BAD#WORD here").Length);
        // The overload without the out parameter returns the masked line itself.
        Assert.Equal("a ***#**** here", filter.FilterIllegalityWords("a BAD#WORD here"));

        // With no match, it returns false and the out string equals the input.
        Assert.False(filter.FilterIllegalityWords("今天天气不错", out masked));
        Assert.Equal("今天天气不错", masked);
    }
}
