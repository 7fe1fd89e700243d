/// <summary>
/// Reply to an achievement reward claim (0 = success).
/// </summary>
public class C_AchievementGetReward
{
    public int result; //领取结果，0：成功，1：失败
    public C_Reward reward;
    public double nextItemCurNum; //下阶段成就当前值
}
