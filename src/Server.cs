/*
 * Plain data classes for the game's server replies and client-side state: arena bouts, shops,
 * survivor and skill battles, rankings, payments, secret-place floors, function unlocks, friends,
 * wanted bosses and unions. Most hold only public fields, many with an int result next to the
 * payload. The arena classes nest inside one another (bout detail, then skill casts, then
 * per-target damage), and their ToString methods flatten that tree into text. A few classes also
 * compute things: a rank entry derives battle power from its stats, C_FunctionUnlock answers
 * unlock queries through a forbidden list and a version gate, and C_Wanted counts red-dot alerts.
 */
using System.Collections.Generic;

/// <summary>
/// One arena bout, with paired my/enemy lists for each phase. Every list starts empty, so ToString
/// can walk them all unless one is later set to null.
/// </summary>
public class C_ArenaBattleInfoDetail
{
    //每一场开始的编队信息 （服务器会根据退出次序进行排序 所以客户端无论何时都要根据服务器的编队次序开始战斗） 所以 我第一个退出 这个次序就会被发送给服务器 然后判定是谁先开打
    public List<C_RetinueFormation> myRetinueFormationList = new List<C_RetinueFormation>();
    public List<C_RetinueFormation> enemyRetinueFormationList = new List<C_RetinueFormation>();
    //这一场的大招使用情况
    public List<C_ArenaBattleSkillDetail> myActiveSkill = new List<C_ArenaBattleSkillDetail>();
    public List<C_ArenaBattleSkillDetail> enemyActiveSkill = new List<C_ArenaBattleSkillDetail>();

    //这一场第一个死的随从 
    public List<int> myFirstDeadRetinueList = new List<int>();//(整形也代表了位置信息0-4 不用4代表没有死人)
    public List<int> enemyFirstDeadRetinueList = new List<int>();
    //buff技能发动情况
    public List<C_ArenaBattleSkillDetail> myBuffSkillList = new List<C_ArenaBattleSkillDetail>();
    public List<C_ArenaBattleSkillDetail> enemyBuffSkillList = new List<C_ArenaBattleSkillDetail>();
    //是否发生二段伤害以及伤害内容
    public List<C_ArenaSecondDamageInfo> secondDamageList = new List<C_ArenaSecondDamageInfo>();
    //二段伤害之后决出的胜负情况//二段伤害形成的死人列表 该列表中情况优先于前面的
    public List<int> mySecondDamageDeadRetinueList = new List<int>();

    public List<int> enemySecondDmageDeadRetinueList = new List<int>();
    //开始退出斗技场后 随从死亡后释放的技能情况
    public List<C_ArenaBattleSkillDetail> myDeadSkillList = new List<C_ArenaBattleSkillDetail>();
    public List<C_ArenaBattleSkillDetail> enemyDeadSkillList = new List<C_ArenaBattleSkillDetail>();
    //这一场的主要数据
    public int round;
    public double myHP;
    public double enemyHP;
    public double myMasterDamage;
    public double enemyMasterDamage;
    //三次伤害的死亡情况 优先级最高
    public List<int> myThirdDamageDeadRetinueList = new List<int>();
    public List<int> enemyThirdDmageDeadRetinueList = new List<int>();
    /// <summary>
    /// Builds the dump section by section in a fixed order by appending to one string. Master
    /// damage and both third-damage lists are written after the second-damage sections, not in the
    /// header.
    /// </summary>
    public override string ToString()
    {
        // The header line carries only round and the two HP values; myMasterDamage and
        // enemyMasterDamage are added further down.
        string MyToString = "round = " + round.ToString() + " myHP = " + myHP.ToString() + " enemyHP = " + enemyHP.ToString() + "\n";
        MyToString += "myFormation: ";
        for (int i = 0; i < myRetinueFormationList.Count; i++)
        {
            // Each formation entry gets its own line with its formationID and retinueID, in list
            // order, so the printed order is the order the server sent.
            MyToString += "\nfomarionID = " + myRetinueFormationList[i].formationID.ToString() + " retinueID = " + myRetinueFormationList[i].retinueID.ToString();
        }
        MyToString += "\n enemyFormation:";
        for (int i = 0; i < enemyRetinueFormationList.Count; i++)
        {
            MyToString += "\nfomarionID = " + enemyRetinueFormationList[i].formationID.ToString() + " retinueID = " + enemyRetinueFormationList[i].retinueID.ToString();
        }
        MyToString += "\n\n myActiveSkill(myFirstSkill)";
        for (int i = 0; i < myActiveSkill.Count; i++)
        {
            MyToString += "\n" + myActiveSkill[i].ToString();
        }
        MyToString += "\n\n enemyActiveSkill(enemyFirstSkill)";
        for (int i = 0; i < enemyActiveSkill.Count; i++)
        {
            MyToString += "\n" + enemyActiveSkill[i].ToString();
        }
        // Dead-position lists print on the marker's line, each value followed by a space:
        // positions {0, 3} give "-----DEAD----0 3 ". An empty list leaves just the marker.
        MyToString += "\n myFirstDeadRetinueList\n -----DEAD----";
        for (int i = 0; i < myFirstDeadRetinueList.Count; i++)
        {
            MyToString += myFirstDeadRetinueList[i].ToString() + " ";
        }
        MyToString += "\n enemyFirstDeadRetinueList\n -----DEAD----";
        for (int i = 0; i < enemyFirstDeadRetinueList.Count; i++)
        {
            MyToString += enemyFirstDeadRetinueList[i].ToString() + " ";
        }

        // Buff, second-damage and death-skill entries are appended with no separator between them,
        // so each entry's own ToString starts right after the previous one ends.
        MyToString += "\n myBuffSkill";
        for (int i = 0; i < myBuffSkillList.Count; i++)
        {
            MyToString += myBuffSkillList[i].ToString();
        }
        MyToString += "\n enemyBuffSkill";
        for (int i = 0; i < enemyBuffSkillList.Count; i++)
        {
            MyToString += enemyBuffSkillList[i].ToString();
        }
        MyToString += "\n secondDamageList";
        for (int i = 0; i < secondDamageList.Count; i++)
        {
            MyToString += secondDamageList[i].ToString();
        }
        MyToString += "\n mySecondDamageDeadRetinueList\n ----DEAD----";
        for (int i = 0; i < mySecondDamageDeadRetinueList.Count; i++)
        {
            MyToString += mySecondDamageDeadRetinueList[i].ToString() + " ";
        }
        MyToString += "\n enemySecondDmageDeadRetinueList\n ----DEAD----";
        for (int i = 0; i < enemySecondDmageDeadRetinueList.Count; i++)
        {
            MyToString += enemySecondDmageDeadRetinueList[i].ToString() + " ";
        }
        // Both master-damage values share this one line.
        MyToString += "\n myMasterDamage = " + myMasterDamage.ToString() + " enemyMasterDamage = " + enemyMasterDamage.ToString();
        MyToString += "\n myDeadSkillList\n -----DEAD----";
        for (int i = 0; i < myDeadSkillList.Count; i++)
        {
            MyToString += myDeadSkillList[i].ToString();
        }
        MyToString += "\n enemyDeadSkillList\n -----DEAD----";
        for (int i = 0; i < enemyDeadSkillList.Count; i++)
        {
            MyToString += enemyDeadSkillList[i].ToString();
        }
        // The third-damage death lists come last and use the same space-separated layout as the
        // earlier death lists.
        MyToString += "\n myThirdDamageDeadRetinueList\n ----DEAD----";
        for (int i = 0; i < myThirdDamageDeadRetinueList.Count; i++)
        {
            MyToString += myThirdDamageDeadRetinueList[i].ToString() + " ";
        }
        MyToString += "\n enemyThirdDmageDeadRetinueList\n ----DEAD----";
        for (int i = 0; i < enemyThirdDmageDeadRetinueList.Count; i++)
        {
            MyToString += enemyThirdDmageDeadRetinueList[i].ToString() + " ";
        }
        return MyToString;
    }
}
/// <summary>
/// Damage and remaining HP for both sides at one point of the second-damage phase, tagged with a
/// formationID and a second value.
/// </summary>
public class C_ArenaSecondDamageInfo
{
    public int formationID;
    public double second;
    public double myRetinueDamage;
    public double enemyRetinueDamage;
    public double myRetinueHP;
    public double enemyRetinueHP;
    /// <summary>
    /// All six fields go on one line with no trailing newline. C_ArenaBattleInfoDetail appends
    /// these records back to back.
    /// </summary>
    public override string ToString()
    {
        return "formationID = " + formationID.ToString() + " second = " + second.ToString() + " myRetinueDamage = " + myRetinueDamage.ToString() + " enemyRetinueDamage = " + enemyRetinueDamage.ToString() +" myRetinueHP = "+myRetinueHP.ToString() +" enemyRetinueHP = "+enemyRetinueHP.ToString();
    }
}
/// <summary>
/// One skill cast in an arena bout. damageList holds one C_ArenaBattleDamage for each hit it
/// produced, and it starts empty.
/// </summary>
public class C_ArenaBattleSkillDetail
{
    public int myPosition;
    public int skillID;
    //type 1double 2random
    public int type;
    public bool isDisabled;
    //如果是主角技能 这个就是0
    public int enemyskillID;
    //如果是2随机 这个数据就是enemyskillID在随机前已经被禁用的数量
    public double value;
    public List<C_ArenaBattleDamage> damageList = new List<C_ArenaBattleDamage>();
    /// <summary>
    /// Writes position, skill and type, then each damage entry on its own indented line, then the
    /// disable and enemy-skill fields.
    /// </summary>
    public override string ToString()
    {
        string toString = "myPosition = " + myPosition.ToString() + " skillID = " + skillID.ToString() + " type = " + type.ToString();
        toString += "     DamageList:";
        for (int i = 0; i < damageList.Count; i++)
        {
            toString += "\n        " + damageList[i].ToString();
        }
        // The text is appended straight after the last damage entry with no separator. With one
        // hit this gives "... fromPosition = 1isDisabled = False ...", because bool.ToString
        // yields "True" or "False".
        toString += "isDisabled = " + isDisabled.ToString() + " enemySkillID = " + enemyskillID.ToString() + " value = " + value.ToString();
        return toString;
    }

}
/// <summary>
/// A single hit inside a skill cast. ToString prints its three fields on one line.
/// </summary>
public class C_ArenaBattleDamage
{
    public int enemyPosition;
    public double damage;
    public int fromPosition;
    public override string ToString()
    {
        return "enemyPosition = " + enemyPosition.ToString() + " damage = " + damage.ToString() + " fromPosition = " + fromPosition.ToString();
    }
}
/// <summary>
/// opponentInfoList has no initializer, so it stays null unless the reply fills it.
/// </summary>
public class C_EndArenaResponse
{
    public int result;
    public int opponentID;
    public int opponentRank;
    public int playerRank;
    public List<C_OpponentInfo> opponentInfoList;
}
/// <summary>
/// shopItemList has no initializer and stays null unless assigned. Both refresh counters are plain
/// ints with no check between them here.
/// </summary>
public class C_RefreshShopResponse
{
    public int result;
    public List<C_Item> shopItemList;
    public int alreaqdyRefreshSopTimes;
    public int totalRefreshShopTimes;
}
/// <summary>
/// Reply to buying extra attempts: a result code, a type, and the updated battleTimes and buyTimes
/// counters.
/// </summary>
public class C_BuyTimesResponse
{
    public int result;
    public int type;
    public int battleTimes;
    public int buyTimes;
}
/// <summary>
/// goldReward is a double while the other two rewards are ints.
/// </summary>
public class C_ArenaReward
{
    public int arenaTokenReward;
    public double goldReward;
    public int rebornStoneReward;
}
/// <summary>
/// Like the other replies, opponentInfoList starts null and the two refresh counters are not
/// checked against each other.
/// </summary>
public class C_RefreshOpponentResponse
{
    public int result;
    public List<C_OpponentInfo> opponentInfoList;
    public int alreadyRefreshedTimes;
    public int totalRefreshedTimes;

}
public class C_ArenaFormationChangeResponse
{
    public int result;
    public List<C_RetinueFormation> retinueFormationList;
}
/// <summary>
/// Reply to buying stage-boss attempts, keyed by stageID and rankID and carrying the updated buy
/// and battle counters.
/// </summary>
public class C_BuyStageBossResponse
{
    public int result;
    public int stageID;
    public int rankID;
    public int buyTimes;
    public int battleTimes;
}
public class C_CurrentOpponentResponse
{
    public int result;
    public List<C_OpponentInfo> opponentInfoList;
}
public class C_DiamondBuyCommodityResponse
{
    public int result;
    public int itemID;
    public int itemNum;
    public int diamondCost;
}
/// <summary>
/// goldRatio and timeAllowed are ints, and nothing in this class converts or checks them.
/// </summary>
public class C_EventGoblinStartResponse
{
    public int result;
    public int battleTimes;
    public int goldRatio;
    //在打多长时间 如果超过了这个时间结束的话那么认为是没打到boss 如果成功打到boss战斗完全没有意义
    public int timeAllowed;
}
/// <summary>
/// One recruitment card pool. drawCardRewardList starts empty, while weekCard starts null.
/// </summary>
public class C_CardBagDetail
{
    public int cardType;
    public string cardName;
    public string cardDescription;
    public C_DrawCardReward weekCard;
    public long lastRecruitTime;
    public int freeRecruitTimes;

    public int vipLevel;
    public int consumeType;
    public int consumeOneTime;
    public int consumeTenTimes;
    public int sureTimes;

    public List<C_DrawCardReward> drawCardRewardList = new List<C_DrawCardReward>();

    /// <summary>
    /// Builds a one-line summary. Concatenating a null cardName adds nothing in C#, so a missing
    /// name prints as an empty value rather than throwing.
    /// </summary>
    public override string ToString()
    {
        string MyToString;
        MyToString = "cardType = " + cardType.ToString() + " cardName = " + cardName + " lastRecruitTime = " + lastRecruitTime.ToString() + " freeRecruitTime = " + freeRecruitTimes.ToString() + " sureTimes = " + sureTimes.ToString();
        // This null check matters only if the list was replaced with null. With rewards whose ids
        // are 5 and 7, it appends " drawCardRewardList.Count = 2 5 7". weekCard and the consume
        // fields are not printed.
        if (drawCardRewardList!=null)
        {
            MyToString += " drawCardRewardList.Count = " + drawCardRewardList.Count.ToString();
            for (int i = 0; i < drawCardRewardList.Count; i++)
            {
                MyToString += " " + drawCardRewardList[i].id.ToString();
            }
        }
        return MyToString;
    }
}
public class C_DamageLadderStartResponse
{
    public int result;
    public int battleTimes;
    //在打多长时间 如果超过了这个时间结束的话那么认为是没打到boss 如果成功打到boss战斗完全没有意义
    public int timeAllowed;
}
/// <summary>
/// This reply has no result field. The reward list has no initializer and stays null unless sent.
/// </summary>
public class C_SurvivorEnterResponse
{
    //开了这个功能之前的最高浪数
    public int highestLevel;
    //最高达成时间,就是存下来的最高活了多久
    public long highestSurvivalTime;

    public long countDownTime;
    //当前环节奖励预览
    public List<C_Item> reward;
    public int curRank;
    public int resetTimes;
}
/// <summary>
/// The begin and end replies below share the same shape: a result plus one C_SurvivorWaveInfo,
/// which starts null.
/// </summary>
public class C_SurvivorTrialBeginResponse
{
    public int result;
    //波次信息
    public C_SurvivorWaveInfo wave;
}
public class C_SurvivorTrialEndResponse
{
    public int result;
    //波次信息
    public C_SurvivorWaveInfo wave;
}
/// <summary>
/// Describes one survivor wave by ids. The code here never checks difficulty against the 1 to 5
/// range in its comment.
/// </summary>
public class C_SurvivorWaveInfo
{
    //关卡id
    public int waveID;
    //对应怪物id
    public int bossID;
    /// <summary>
    /// prefixID and addSkillID are plain ids with no meaning attached in this class.
    /// </summary>
    public int prefixID;
    public int addSkillID;
    //1表示普通 2精英 3困难 4折磨 5 深渊
    public int difficulty;
    //神坛id
    public int altarID;
}
/// <summary>
/// bossInfo starts null; each SkillBossInfo entry pairs a list of boss ids with an appearTime.
/// </summary>
public class C_SkillBattleBeginResponse
{
    public int result;
    public List<SkillBossInfo> bossInfo;
}
//技能战boss某波可能会出现的情况
public class SkillBossInfo
{
    /// <summary>
    /// bossId is a list with no initializer, so each entry can name several ids or be null.
    /// </summary>
    public List<int> bossId;
    public long appearTime;
}
/// <summary>
/// rankListDetailList starts empty; totalPlayerNum is a separate count and is not derived from the
/// list length.
/// </summary>
public class C_RankListResponse
{
    public int rankType;
    public int totalPlayerNum;
    public List<C_RankListResponseDetail> rankListDetailList = new List<C_RankListResponseDetail>();

}
public class C_RankListResponseDetail
{
    public int rank;
    public int playerID;
    public string serverName;
    //这个名字里带区服啊
    public string playerName;
    public int playerLevel;
    public int playerIcon;
    public int reborns;
    public int hitNum;
    public int peakArenaGrade;
    //只有伤害里才会有以下赋值

    public BigDecimal damage;
    //实际上就是战斗力了
    public BigDecimal battlePower;
    public double hp;
    public double clickDamage;
    public double reduceDamage;
    public double dps;
    public double hpps;
    public double criticalRate;
    public double criticalDamage;
    public double parryRate;
    public double parryDamage;
    //排名奖励 后端新增
    public C_Reward rewardItems;
    public bool isMale;

    public List<C_ArenaRetinueInfo> arenaRetinueInfoList = new List<C_ArenaRetinueInfo>();
    /// <summary>
    /// Resets the battlePower field to zero, adds nine stats, each cast to BigDecimal and divided
    /// by its matching BattleLogic.Instance value, then returns the same field. Any value already
    /// stored is overwritten, and because of the reset, calling it twice gives the same result.
    /// Example: hp 1000 with HPMultiplier 10 adds 100; clickDamage 50 with damageMultiplier 5 adds
    /// 10, for 110 so far. It needs BattleLogic.Instance to exist.
    /// </summary>
    public BigDecimal CalculteBattlePower()
    {
        //hp，伤害，减伤，dps，hps，暴击率，暴击伤害，格挡率，格挡伤害，9个值求和
        battlePower = (BigDecimal)0;
        // Each divisor is paired with its stat exactly as written: reduceDamage uses
        // playerDamageMultiplier and criticalRate uses criticalLevel, so changing one pairing
        // changes every computed ranking value.
        battlePower += (BigDecimal)hp / BattleLogic.Instance.HPMultiplier;
        battlePower += (BigDecimal)clickDamage / BattleLogic.Instance.damageMultiplier;
        battlePower += (BigDecimal)reduceDamage / BattleLogic.Instance.playerDamageMultiplier;
        battlePower += (BigDecimal)dps / BattleLogic.Instance.dpsMultiplier;
        battlePower += (BigDecimal)hpps / BattleLogic.Instance.hppsMultiplier;
        // The rate stats are divided by level values, and the two damage stats by their own
        // divisors, all from the same instance.
        battlePower += (BigDecimal)criticalRate / BattleLogic.Instance.criticalLevel;
        battlePower += (BigDecimal)criticalDamage / BattleLogic.Instance.criticalDamage;
        battlePower += (BigDecimal)parryRate / BattleLogic.Instance.parryLevel;
        battlePower += (BigDecimal)parryDamage / BattleLogic.Instance.parryDamage;
        // Callers get the same value that is now stored in battlePower.
        return battlePower;
    }
}
/// <summary>
/// DueDate is a long and MoneyMinus and diamandGet are ints, taken as sent; nothing here computes
/// or checks them.
/// </summary>
public class C_BuyMonthCardResponse
{
    public int result;
    public int id;
    //截止时间
    public long DueDate;
    //服务器计算后扣除的代币数量
    public int MoneyMinus;
    public bool isFirst;
    //服务器计算后获得的钻石数量
    public int diamandGet;
}
public class C_BuyDiamandResponse
{
    public int result;
    public int amount;
    //服务器计算后扣除的代币数量
    public int MoneyMinus;
    public bool isFirst;
    //服务器计算后获得的钻石数量
    public int diamandGet;
}
/// <summary>
/// vipExp and increaseExp are doubles; vipLevel is not recomputed from them here.
/// </summary>
public class C_VIPExpChange
{
    public int vipLevel;
    public double vipExp;
    public double increaseExp;    //增加的VIP经验
}
public class C_FirstRechargeReward
{
    public int result;
    public List<C_Item> rewardItemList;
}
/// <summary>
/// itemList has no initializer, unlike the end and auto-up replies below, so it can be null.
/// </summary>
public class C_BeginSecretPlaceFightResponse
{
    public int result;
    public int currentFloor;
    public double energy;
    public List<C_Item> itemList;
}
/// <summary>
/// Layout of one floor. The monsterID comment marks 0 as "none", but bossID has no such rule
/// stated.
/// </summary>
public class C_SecretPlaceDetail
{
    public int floor;
    public int difficulty;
    public int level;
    //0表示不存在 非0表示本层有boss战
    public int monsterID;
    public int bossID;
}
/// <summary>
/// itemList starts empty, so a reply that omits items still leaves an iterable list.
/// </summary>
public class C_EndSecretPlaceResponse
{
    public int result;
    public int nextFloor;
    public double energy;
    public int highestFloor;
    public List<C_Item> itemList = new List<C_Item>();
}
public class C_ResetResponse
{
    public int result;
    public int battleTimes;
}
/// <summary>
/// Same shape as the end reply plus highestFloor, with itemList starting empty.
/// </summary>
public class C_BeginAutoUpResponse
{
    public int result;
    public int highestFloor;
    public double energy;
    public int nextFloor;
    public List<C_Item> itemList = new List<C_Item>();
}
public class C_EndAutoUpResponse
{
    public int result;
    public double energy;
    public int nextFloor;
    public List<C_Item> itemList = new List<C_Item>();
}
/// <summary>
/// secretStoreItemList has no initializer and stays null unless the reply fills it.
/// </summary>
public class C_SecretStoreRefreshResponse
{
    public int result;
    public int storeID;
    public List<C_SecretStoreItem> secretStoreItemList;
}
public class C_SecretStoreBuyItemResponse
{
    public int result;
    public int storeID;
    public int storeItemID;
    public int getRelicID;
}
//登录时通讯的响应
public class C_StringString
{
    public string stringValue1;
    public string stringValue2;
}
/// <summary>
/// The login reply: a session string plus user info kept as a raw string, unparsed in this class.
/// </summary>
public class C_LogInUserInfo
{
    public string session;
    public string userInfoJson;
}
public class C_RebirthItem
{
    public int rebirthType;
    public int id;
}
public class C_HangUpBagReceive
{
    public int result;
    public List<C_Item> itemList;
    public double gold;
    public double exp;
}
public class C_HangUpItemNumChange
{
    public List<C_Item> itemList;
}
/// <summary>
/// Holds one C_FunctionUnlockItem per function id and the ids the server hides. The constants name
/// ids 1 to 66, but the constructor creates entries for ids 1 to 99.
/// </summary>
public class C_FunctionUnlock
{
    public const int HangUpFunction = 1;
    public const int EquipmentRaiseUp = 2;
    public const int EquipmentRankUp = 3;
    public const int RetinueRaiseUp = 4;
    public const int RetinueRankUp = 5;
    public const int Tournament = 6;
    public const int SecretPlace = 7;
    public const int DamageLadder = 8;
    public const int Goblin = 9;
    public const int BossFight = 10;
    //主随从位置
    public const int MainRetinueSlot1 = 11;
    public const int MainRetinueSlot2 = 12;
    public const int MainRetinueSlot3 = 13;
    public const int MainRetinueSlot4 = 14;
    public const int MainRetinueSlot5 = 15;
    //副随从位置
    public const int AuxRetinueSlot1 = 16;
    public const int AuxRetinueSlot2 = 17;
    public const int AuxRetinueSlot3 = 18;
    public const int AuxRetinueSlot4 = 19;
    public const int AuxRetinueSlot5 = 20;
    public const int SecretShop = 21;//神秘商店
    public const int Mining = 22;
    public const int BlackSmith = 23;//铁匠铺
    public const int Talent = 24;//天赋
    public const int Reborn = 25;
    public const int BlackMarket = 26;//黑市
    public const int CaveExploring = 27;//山洞探险
    public const int FixSoulByRiver = 28;//忘川
    public const int FastImprovementEquipment = 29;
    public const int FastImprovementRecentGot = 30;
    public const int FastImprovementRetinue = 31;
    public const int FastImprovementMainMenu = 32;
    public const int EncounterBlueMonster = 33;
    public const int EncounterGoldMonster = 34;
    public const int DropRune = 35;
    public const int DropGem = 36;
    public const int DailyTask = 37;
    public const int EncounterSpecial = 38;
    public const int ShopTypeTwoBagFree = 39;
    public const int GrandSecret = 40;
    public const int GambleStone = 41;
    public const int WantedBoss = 42;
    public const int Wish = 43;
    public const int Enchant = 44;
    public const int Survivor = 45;
    public const int Skill = 46;
    public const int Guild = 47;
    public const int GambleStoneRefine = 48;
    public const int Rule = 49;
    public const int BackYardMine = 50;
    public const int CliffMountainMine = 51;
    public const int Alchemy = 52;
    public const int Preaching = 53;
    public const int Deity = 54;
    public const int AdvancedTalent = 55;
    public const int TalentTab = 56;
    public const int HuiYin = 57;
    public const int DeathMode = 58;
    public const int SoulTransfer = 59;
    public const int RetinueAwake = 60;
    public const int EquipmentAwake = 61;
    public const int PeakFormation = 62;
    public const int PeakArena = 63;
    public const int Relic = 64;
    public const int OffLineEquipmentSet = 65;
    public const int PeakEquipmentSet = 66;
    public List<C_FunctionUnlockItem> functionUnlockItemList = new List<C_FunctionUnlockItem>();
    //在本条List内的ID代表服务器要求的需要强制隐藏的功能
    public List<int> extraServerForbiddenFunctionList = new List<int>();
    /// <summary>
    /// Seeds 99 locked entries with ids 1 through 99. Ids 0 or 100 and up get no entry, so they can
    /// never read as unlocked.
    /// </summary>
    public C_FunctionUnlock()
    {
        for (int i = 1; i < 100; i++)
        {
            functionUnlockItemList.Add(new C_FunctionUnlockItem(i, false));
        }
    }
    /// <summary>
    /// Checks in order: find the entry, reject if the server forbids it, reject if the current
    /// FunctionVersion is below the config's functionVersionNeeded, and only then return the stored
    /// flag. Example: Mining (22), marked unlocked but in the forbidden list, returns false.
    /// </summary>
    public bool targetFunctionIDIsUnlocked(int targetFunctionID)
    {
        for (int i = 0; i < functionUnlockItemList.Count; i++)
        {
            if (functionUnlockItemList[i].functionID == targetFunctionID)
            {
                //如果此ID在服务器要求的要强制隐藏的列表里，那么直接返回false
                if (targetFunctionIDIsForbiddenByServer(targetFunctionID))
                    return false;
                // The config is read only for ids that have an entry, so unknown ids never reach
                // UnlockConfigManager.
                UnlockConfigManager.UnlockConfig unlockConfig = UnlockConfigManager.GetUnlockConfig(targetFunctionID);
                // The version gate overrides isUnlocked: an entry unlocked at a lower version
                // still reads false until FunctionVersion reaches the required value.
                if (FunctionVersionManager.Instance.FunctionVersion >= unlockConfig.functionVersionNeeded)
                {
                    return functionUnlockItemList[i].isUnlocked;
                }
                else
                {
                    return false;
                }

            }
        }
        // Reached only when no entry has this id, for example 0 or any id of 100 and up.
        return false;
    }
    public bool targetFunctionIDIsForbiddenByServer(int targetFunctionID)
    {
        // Membership only; duplicates in the list change nothing.
        return extraServerForbiddenFunctionList.Contains(targetFunctionID);
    }
    /// <summary>
    /// Sets isUnlocked on every entry with this id; unknown ids are a no-op. It never touches the
    /// forbidden list, so a forbidden function stays hidden after being unlocked here, and nothing
    /// in this class locks an entry again.
    /// </summary>
    public void AddNewFunctionUnlocked(int targetFunctionID)
    {
        for (int i = 0; i < functionUnlockItemList.Count; i++)
        {
            if (functionUnlockItemList[i].functionID == targetFunctionID)
            {
                // The loop keeps going after a match, so duplicate entries for an id all get set.
                functionUnlockItemList[i].isUnlocked = true;
            }
        }
    }
}
/// <summary>
/// One function id and its unlock flag.
/// </summary>
public class C_FunctionUnlockItem
{
    public int functionID;
    public bool isUnlocked;
    public C_FunctionUnlockItem(int inputFunctionID, bool inputIsUnlocked)
    {
        functionID = inputFunctionID;
        isUnlocked = inputIsUnlocked;
    }
    /// <summary>
    /// Leaves functionID at 0 and isUnlocked at false, and id 0 is never queried as unlocked by the
    /// seeded list.
    /// </summary>
    public C_FunctionUnlockItem()
    {

    }
}
//好友系统
public class C_Relation
{
    public C_BriefPlayers friends;//好友
    public C_BriefPlayers beFriendRequests;//好友申请
    public C_BriefPlayers comrades;//战友
    public C_BriefPlayers beComradeRequests;//战友申请

    public int removeComradeNumLeft;
    public int friendNumLimit;
    /// <summary>
    /// Leaves all four player groups null, so callers must assign them before reading their players
    /// lists.
    /// </summary>
    public C_Relation()
    {
    }
}
public class C_BriefPlayers
{
    public List<C_BriefPlayer> players;
    /// <summary>
    /// Starts players empty, so a C_BriefPlayers, once created, can be iterated at once.
    /// </summary>
    public C_BriefPlayers()
    {
        players = new List<C_BriefPlayer>();
    }
}
public class C_PlayerDetailResponse
{
    public int result;
    public C_PlayerDetail player;
}
/// <summary>
/// Profile of another player. The constructor creates the three lists, but battleInfo and
/// battlePower start unset.
/// </summary>
public class C_PlayerDetail
{

    public int id;
    public string name;
    public bool isMale;
    public int level;
    public int reborns;
    //玩家图标id
    public int icon;
    public int vipLevel;
    public int peakArenaGrade;
    public BigDecimal battlePower;
    public FriendBattleInfo battleInfo;
    public List<C_Weapon> weapons;
    //编队
    public List<C_RetinueFormation> retinueFormation;
    public List<C_Retinue> retinues;
    //公会相关
    //境界
    public int realmLevel;
    public int todayContribution;
    public int totalContribution;
    public C_PlayerDetail()
    {
        weapons = new List<C_Weapon>();
        retinueFormation = new List<C_RetinueFormation>();
        retinues = new List<C_Retinue>();
    }
}
//Boss讨伐
public class C_Wanted
{
    public List<C_WantedBoss> wantedList; //悬赏列表
    public List<C_WantedBoss> shareList; //公会列表
    public List<C_WantedReward> rewardList;  //击败奖励列表
    public List<int> alreadyGotList; //已获得的击杀奖励
    public int diamondTimes;
    public int killNum; //击杀数量

    /// <summary>
    /// Creates all four lists, so the alert counters below can run on a fresh instance.
    /// </summary>
    public C_Wanted()
    {
        wantedList = new List<C_WantedBoss>();
        shareList = new List<C_WantedBoss>();
        rewardList = new List<C_WantedReward>();
        alreadyGotList = new List<int>();
    }
    //讨伐悬赏红点控制
    public int AlertNumOnReward()
    {
        // Counts rewards whose killNum threshold the current killNum has reached and whose id is
        // not in alreadyGotList. Example: killNum 5, thresholds 3, 5 and 8, with the first id
        // already claimed, gives 1. The reward's own hasGot flag is not consulted.
        int num = 0;
        for (int i = 0; i < rewardList.Count; i++)
        {
            // The threshold test uses >=, so reaching the exact kill count already counts.
            if (killNum >= rewardList[i].killNum && !alreadyGotList.Contains(rewardList[i].id))
                num++;
        }
        return num;
    }
    //讨伐Boss已发布红点控制
    public int AlertNumOnBossList()
    {
        // Counts only shareList entries; wantedList bosses never add to this number.
        int num = 0;
        for (int i = 0; i < shareList.Count; i++)
        {
            // A boss counts when its curHp is at or below 0 and isAttack is true; a negative curHp
            // qualifies as well.
            if (  shareList[i].curHp <= 0 && shareList[i].isAttack)
                num++;
        }
        return num;
    }
}
//刷新悬赏回复
public class C_RefreshWanted
{
    /// <summary>
    /// The constructor creates wantedList, so a reply without bosses still gives an empty list.
    /// </summary>
    public int result;
    public bool isAuto;
    public List<C_WantedBoss> wantedList;

    public C_RefreshWanted()
    {
        wantedList = new List<C_WantedBoss>();
    }
}
//Boss的通知列表
public class C_BossListChange
{
    /// <summary>
    /// changeType is a bare int; nothing in this class maps its values.
    /// </summary>
    public int changeType; //改变类型
    public C_WantedBoss BossInfo; //Boss信息
}
//共享、取消、击杀Boss回复
public class C_BossOperate
{
    /// <summary>
    /// rewards starts empty through the constructor.
    /// </summary>
    public int result;
    public int instanceID;
    public bool isAuto;
    public List<C_Item> rewards;

    public C_BossOperate()
    {
        rewards = new List<C_Item>();
    }
}
//悬赏Boss战斗开始回复
public class C_WantedBattleBegin
{
    /// <summary>
    /// bossInfo starts null and battleType is a bare int.
    /// </summary>
    public int result;
    public int battleType;
    public C_WantedBossInfo bossInfo;
}
//公会伤害奖励回复
public class C_WantedDamageReward
{
    public int result;
    public C_WantedReward reward;
}
//击杀奖励
public class C_WantedReward
{
    /// <summary>
    /// rewards starts empty. killNum is the threshold that C_Wanted.AlertNumOnReward compares
    /// against.
    /// </summary>
    public int id;
    public List<C_Item> rewards;
    public int killNum;
    public bool hasGot;

    public C_WantedReward()
    {
        rewards = new List<C_Item>();
    }
}
//公会战部分
public class C_UnionInfo
{
    /// <summary>
    /// Union membership state. Only unionApplyIDList is initialized; lastQuitTime is a long.
    /// </summary>
    public int unionGold;
    public int unionID;
    public long lastQuitTime;
    public int bossChallengeTimes;
    public bool bossBoxClaimed;
    public bool bossUnionGoldClaimed;
    public List<int> unionApplyIDList = new List<int>();
}
/// <summary>
/// detailList has no initializer, and the top-level process is separate from each detail's process.
/// </summary>
public class C_UnionDonateInfo
{
    //进度
    public int process;
    public List<C_UnionDonateDetail> detailList;
}
public class C_UnionDonateDetail
{
    /// <summary>
    /// reachedReward and gottenReward start null; nothing here keeps one a subset of the other.
    /// </summary>
    public int id;
    //进度
    public int process;
    //达到的奖励列表
    public List<int> reachedReward;
    //领取的奖励列表
    public List<int> gottenReward;
    public bool hasDonated;
}
public class C_UnionAttackInfo
{
    /// <summary>
    /// damage is a double, and the two booleans are independent flags.
    /// </summary>
    public int ID;
    public double damage;
    public bool gottenMyTreasure; //是否已全额领取
    public bool gottenTotalTreasure; //是否已全额领取
}
/// <summary>
/// itemList starts empty; type is a bare int.
/// </summary>
public class C_GuildShop
{
    public int type;
    public List<C_GuildShopItem> itemList = new List<C_GuildShopItem>();
}
public class C_GuildShopItem
{
    /// <summary>
    /// cost has no initializer and stays null unless sent. buyNum, remainNum and totalNum are not
    /// checked against one another here.
    /// </summary>
    public int shopType;
    public int ID;
    public List<C_Item> cost;
    public C_Item reward;
    public int buyNum;
    public int remainNum;
    public int totalNum;
    public int guildLevel;
}

//公会商店购买
public class C_GuildShopBuyResponse
{
    /// <summary>
    /// itemList starts null; the reply carries one reward plus the item type as an int.
    /// </summary>
    public int result;
    public int id;
    public C_Item reward;
    public int type; //获得物品类型
    public List<C_GuildShopItem> itemList;
}
public class C_UnionListResponse
{
    /// <summary>
    /// unionSummaryList has no initializer and stays null unless the reply fills it.
    /// </summary>
    public int result;
    public List<C_UnionSummary> unionSummaryList;
}
public class C_UnionDetailResponse
{
    /// <summary>
    /// unionDetail starts null until the reply sets it.
    /// </summary>
    public int result;
    public C_UnionDetail unionDetail;
}
