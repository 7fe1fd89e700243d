using System.Collections.Generic;

/// <summary>
/// Reply to a recruit (card draw).
/// </summary>
public class C_DrawCardResponse
{
    public int result;
    public long lastRecruitTime;
    public int freeRecruitTimes;
    public List<C_DrawCardReward> drawCardRewardList = new List<C_DrawCardReward>();
    public int sureTimes;
}
