/*
 * Converts server protocol messages from the lanmetia namespace into the client's C_ types, and
 * declares the client-side shapes of peak-arena and PVP battle data. The static ClientClass
 * builders create a new client object and fill its lists by walking the proto's repeated fields in
 * order. Builders nest, so a cave proto becomes a list of library objects, and each library holds
 * a list of treasure objects. Several data classes instead take their proto in a constructor and
 * copy its fields and item lists themselves. The battle classes are plain field holders with no
 * logic, nested as result, rounds, retinue actions and messages.
 */
using System.Collections.Generic;
using System.Runtime.Serialization.Formatters.Binary;

public partial class ClientClass
{
    /// <summary>
    /// Builds a library by passing each treasure proto, in server order, to
    /// S2C_BuildPlaneTreasureInfo; an empty treasures collection yields an empty list.
    /// </summary>
    public static C_PlaneTreasureLibInfo S2C_BuildPlaneTreasureLibInfo(lanmetia.TreasureLibProto inputProto)
    {
        C_PlaneTreasureLibInfo outputProto = new C_PlaneTreasureLibInfo();
        // Clear relies on the list already existing after construction; emptying it first means
        // the result holds exactly one entry per proto treasure.
        outputProto.planeTreasureInfoList.Clear();
        for (int i = 0; i < inputProto.treasures.Count; ++i)
        {
            outputProto.planeTreasureInfoList.Add(S2C_BuildPlaneTreasureInfo(inputProto.treasures[i]));
        }
        return outputProto;
    }

    /// <summary>
    /// Top of the nesting: each library proto goes through S2C_BuildPlaneTreasureLibInfo, so a cave
    /// with 2 libraries of 3 treasures each runs 6 treasure builds in total.
    /// </summary>
    public static C_PlaneTreasureCaveInfo S2C_BuildPlaneTreasureCaveInfo(lanmetia.TreasureCaveProto inputProto)
    {
        C_PlaneTreasureCaveInfo outputProto = new C_PlaneTreasureCaveInfo();
        outputProto.planeTreasureLibInfoList.Clear();
        for (int i = 0; i < inputProto.treasureLibs.Count; ++i)
        {
            outputProto.planeTreasureLibInfoList.Add(S2C_BuildPlaneTreasureLibInfo(inputProto.treasureLibs[i]));
        }
        return outputProto;
    }
    
    /// <summary>
    /// Copies only the occupying guild's ID and name; other fields the proto may carry are not
    /// transferred.
    /// </summary>
    public static C_PlaneTransfer S2C_BuildPlaneTransfer(lanmetia.TransferProto inputProto)
    {
        return new C_PlaneTransfer() {occupyGuildID = inputProto.occupyGuildId, occupyGuildName = inputProto.occupyGuildName};
    }

    /// <summary>
    /// Field-for-field copy; cannotTransferReason is carried as given whether or not canTransfer is
    /// set.
    /// </summary>
    public static C_PlaneTransferInfo S2C_BuildTransferInfo(lanmetia.TransferInfoProto inputProto)
    {
        return new C_PlaneTransferInfo()
            {ID = inputProto.id, consume = inputProto.consume, canTransfer = inputProto.canTransfer, cannotTransferReason = inputProto.cannotTransferReason};
    }

    /// <summary>
    /// Converts the two item lists independently through S2C_Build_Item, keeping needed stuff and
    /// committed stuff in separate lists in their proto order; no other mission fields are copied.
    /// </summary>
    public static C_PlaneMission S2C_buildPlaneMission(lanmetia.MissionProto inputProto)
    {
        C_PlaneMission result = new C_PlaneMission();
        result.needStuffList.Clear();
        for (int i = 0; i < inputProto.needStuff.Count; ++i)
        {
            result.needStuffList.Add(S2C_Build_Item(inputProto.needStuff[i]));
        }
        result.commitStuffList.Clear();
        for (int i = 0; i < inputProto.commitStuff.Count; ++i)
        {
            result.commitStuffList.Add(S2C_Build_Item(inputProto.commitStuff[i]));
        }
        return result;
    }
}


#region PeakArena

public class C_EnterPeakArenaResponse
{
    public int result;//0 正常,-1 cd还没结束，对手数量还未初始化， 
    public C_PeakArenaInfoResponse peakArenaInfo;
};

public class C_PeakArenaInfoResponse
{
    public int totalChallengeTimes;//总挑战次数
    public int totalBuyTimes;//总购买次数
    public long endTimeMS;//结束毫秒数
    public C_PAPlayerInfo paPlayerInfo;
    public int totalPlayerNum;//本服当前活动参与玩家数
    public int upGradePercent;//升阶百分比
    public int stayGradePercent;//持平百分比
};

/// <summary>
/// Per-player arena state; the three lists are declared without initializers, so they stay null
/// until whoever fills this object assigns them.
/// </summary>
public class C_PAPlayerInfo
{

    public int points;//当前积分
    public int rank;//本财富当前排名
    public int challengeTimes;//当前挑战次数
    public int buyTimes;//当前购买次数，基于活动）
    public int remainRefreshTimes;//当前剩余刷新次数
    public int warriorGold;//勇士点
    public int grade;//档位 0未参加 1第一档 2第二 ...
    public List<C_PAOpponent> paOpponents;
    public List<C_PARewardInfo> paRewards;
    public List<C_PAShopInfo> shopInfos;
    public bool bossDefeated;//boss是否被击杀
    public int killerID;//击杀boss的玩家ID
    public string killerServer;//击杀boss的玩家服务器
    public string killerName;//击杀boss的玩家名字
    public long cdTime;//处于临时关押状态的剩余时间
};

public class C_PAOpponent
{
    public int instanID;//本服唯一ID
    public int serverID;//服务器ID
    public string serverName;//服务器名字
    public bool hasDefeated;//是否已被击败
    public bool isMale;//对手是否是男性
    public string name;//对手名字
    public int points;//积分
    public int grade;//对手阶数
};
/// <summary>
/// Exchange entry built directly from its proto; the constructor always creates both item lists, so
/// they are empty rather than null when the proto lists no items.
/// </summary>
public class C_PAShopInfo
{
    public int id;//兑换道具id
    public List<C_Item> sourceItems;//兑换所需道具
    public List<C_Item> targetItems;//兑换获得道具
    public int exchangeTimes;//已兑换次数
    public int totalTimes;//总次数
    public int gradeNeeded;//档位要求

    public C_PAShopInfo(lanmetia.ShopInfoProto proto)
    {
        id = proto.id;
        exchangeTimes = proto.exchangeNum;
        totalTimes = proto.totalNum;
        gradeNeeded = proto.needGrade;
        sourceItems = new List<C_Item>();
        // Each source item is copied into a new C_Item with id, type and num; three source protos
        // give three items in the same order.
        foreach (lanmetia.ActivityItemProto item in proto.source)
        {
            C_Item c = new C_Item();
            c.ItemID = item.id;
            c.type = item.type;
            c.Num = item.num;
            sourceItems.Add(c);
        }
        targetItems = new List<C_Item>();
        // Target items are converted the same way into a separate list, so source and target never
        // share entries.
        foreach (lanmetia.ActivityItemProto item in proto.target)
        {
            C_Item c = new C_Item();
            c.ItemID = item.id;
            c.type = item.type;
            c.Num = item.num;
            targetItems.Add(c);
        }
    }
}

public class C_PeakArenaRewardResponse
{
    public int result; //0 正常 , -1 没有该奖励 , -2 该奖励已领取 ,  -3 领取次数不足
    public List<C_PARewardInfo> reward;
}
/// <summary>
/// Milestone reward; reachNum against totalNum gives progress toward it, for example 3 of 5
/// reached, and hasGot marks whether it was already claimed.
/// </summary>
public class C_PARewardInfo
{
    public int id;//本服 唯一ID 
    public int type;//1已达成指定次数 2达成指定胜利次数 3达成指定连胜次数
    public int reachNum;//已累积达成指定事件次数
    public int totalNum;
    public List<C_Item> rewards;
    public bool hasGot;

    public C_PARewardInfo(lanmetia.PARewardProto proto)
    {
        id = proto.id;
        type = proto.type;
        reachNum = proto.reachNum;
        totalNum = proto.totalNum;
        hasGot = proto.hasGot;
        rewards = new List<C_Item>();
        // Reward amounts are read from dNum, whereas the shop conversion reads num; setting type
        // after Num has no effect on the result.
        foreach (lanmetia.ActivityItemProto item in proto.reward)
        {
            C_Item c = new C_Item();
            c.ItemID = item.id;
            c.Num = item.dNum;
            c.type = item.type;
            rewards.Add(c);
        }
    }
}

public class C_PARefreshOpponent
{
    public int result;//0 正常 ， -1次数不足
    public List<C_PAOpponent> paOpponents;
}

public class C_PeakFightResultResponse
{
    public int result;
    public C_PeakBattleResultResponse fightInfo;
};

/// <summary>
/// Peak battle outcome; each new value pairs with its change, so a new value of 120 with a change
/// of -30 means the value was 150 before the fight.
/// </summary>
public class C_PeakBattleResultResponse
{
    public List<C_PVPRetinueResponse> retinues;
    public List<C_PVPRoundResponse> pvpRounds;
    public C_PVPHeroResponse me;//我的信息
    public C_PVPHeroResponse enemy;//对手信息
    public int winner;//胜利者  -1-失败  0-战平  1-胜利    

    public int warriorGoldNew;//勇士点   
    public int warriorGoldChange;//增减勇士点
    public int ptsNew;//势力     
    public int ptsChange;//增减势力                                
    public List<C_Item> rewards;//击败奖励

    /// <summary>
    /// br1Value is kept as a string alongside br1Index and is not interpreted here.
    /// </summary>
    public int br1Index;//额外的战力赛报的数据有值
    public string br1Value;

    public int br2Type; // 1 下坡暴击 2 上坡暴击
}


public class C_PVPResultResponse
{
    public List<C_PVPRetinueResponse> retinues;//拥有的随从
    public List<C_PVPRoundResponse> pvpRounds;//攻防回合
    public int winner;//胜方 -1 敌方胜   1 我方胜
    public C_PVPHeroResponse me;//我的信息
    public C_PVPHeroResponse enemy;//对手信息

}

public class C_PVPHeroResponse//双方首领信息
{
    public int AR;//物理攻击力 unit32
    public int DR;//物理防御 unit32
    public int HR;//命中 unit32
    public int ER;//闪避 unit32
    public int CR;//暴击 unit32
    public int WR;//无视物防 unit32
    public int GP;//格挡 unit32
    public int SR;//技能强度 unit32

    public bool male;
    public string name;//服名+角色名
    public int grade; // 财富阶级
    public int playerID;
};

public class C_PVPRetinueResponse//双方随从
{
    public int index;// 战斗位置
    public int type;//0 男性 1 女性

    public int retinueId;//随从ID
    public double maxHp;//总HP  unit32
    public double battlePower;//总战力  1000 * (物理攻击+ 物理防御 + 命中 + 闪避 +  暴击 + 无视物防 + 格挡 + 技能强度) 
};

public class C_PVPRoundResponse//攻防回合
{
    public int round;// 当前的回合
    public List<C_RetinueActionResponse> retinueActions;//随从行为
}

public class C_RetinueActionResponse//随从行为
{
    public int actorIndex;// 行为主体
    public List<C_PVPMessageResponse> pvpMessages;
};

/// <summary>
/// Which of the three payload fields applies follows from type: 1 goes with startSkill, 2 with
/// beEffect and 3 with buffStateChange.
/// </summary>
public class C_PVPMessageResponse//战斗消息
{
    public int type;//消息类型 1 开始放技能。 2 受到效果 3 Buff状态改变
    public C_StartSkillResponse startSkill;
    public C_BeEffectResponse beEffect;
    public C_BuffStateChangeResponse buffStateChange;
}

public class C_BeEffectResponse//目标受到效果
{
    public int targetIndex; //效果目标
    public int causeId; //效果来源技能ID
    public int causeType; //效果来源类型 0 主动技能 1 buff
    public int type;// 效果类型 0 伤害，1 治疗
    public double damage;

    public bool die;//目标是否阵亡
    public int timing;//发生时机
};

public class C_BuffStateChangeResponse//Buff状态改变
{
    public int buffId; //Buff的技能ID
    public int targetIndex; //目标
    public int type;//发生的状态 11 Buff施加 12 Buff更新 13 Buff耗尽
    public int level; //等级
    public int leftRound;//剩余回合
};

public class C_OverServerResponse
{
    public List<C_OverServerItem> overServerItems;
}

public class C_OverServerItem
{
    public int id;//本服 唯一ID
    public long beginTime;//开始时间ms
    public long endTime;//结束时间ms
}




#endregion
/// <summary>
/// Generic ID-to-long pair, built either from explicit values or from a VariableValueProto's id and
/// value.
/// </summary>
public class C_KeyPair
{
    public int ID;
    public long Value;
    public C_KeyPair(int id, long value)
    {
        ID = id;
        Value = value;
    }

    public C_KeyPair(lanmetia.VariableValueProto proto)
    {
        ID = proto.id;
        Value = proto.value;
    }
}

/// <summary>
/// Two-int pair; the proto constructor maps intValue1 and intValue2 to Value1 and Value2 in that
/// order.
/// </summary>
public class C_IntPair
{
    public int Value1;
    public int Value2;
    public C_IntPair(int value1,int value2)
    {
        Value1 = value1;
        Value2 = value2;
    }
    
    public C_IntPair(lanmetia.IntIntProto proto)
    {
        Value1 = proto.intValue1;
        Value2 = proto.intValue2;
    }
}

/// <summary>
/// Unlike the other pairs, its fields are lower-case and it has only the proto constructor; value2
/// takes the proto's second value as a long.
/// </summary>
public class C_IntLongPair
{
    public int value1;
    public long value2;

    public C_IntLongPair(lanmetia.IntLongProto proto)
    {
        value1 = proto.intValue1;
        value2 = proto.intValue2;
    }
}

/// <summary>
/// ID comes from the proto's intValue and Value from its boolValue, so each flag is keyed by that
/// integer.
/// </summary>
public class C_BoolPair
{
    public int ID;
    public bool Value;

    public C_BoolPair(lanmetia.IntBoolProto proto)
    {
        ID = proto.intValue;
        Value = proto.boolValue;
    }
}
