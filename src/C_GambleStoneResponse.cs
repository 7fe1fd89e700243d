using System.Collections.Generic;

/// <summary>
/// Reply to a gamble stone round.
/// </summary>
public class C_GambleStoneResponse
{
    public int result;
    public List<C_GambleStoneReward> gamebleStoneRewardList = new List<C_GambleStoneReward>();
    public bool isUnlockNext;
    //每组一个列表，按服务器分组顺序
    public List<List<C_GambleStoneMasterInfo>> masterInfoListList = new List<List<C_GambleStoneMasterInfo>>();
    public int onekeyResultType;
}
