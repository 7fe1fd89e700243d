/// <summary>
/// One achievement; items of a series are chained through nextAchievementID from the root item.
/// </summary>
public class C_AchievementItem
{
    public int id; //成就id
    public string icon;
    public string title; //标题
    public string description; //描述
    public double currentNum; //当前值
    public double maxNum; //目标值
    public int achievementType; //目标值类型
    public bool achieved; //是否达成
    public bool gotten; //是否已领取
    public C_Reward reward;
    public int nextAchievementID; //下阶段成就id
    public bool isRootAchievement; //是否根节点成就
}
