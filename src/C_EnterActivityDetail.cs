/// <summary>
/// Preview data of one activity.
/// </summary>
public class C_EnterActivityDetail
{
    public int mainID; //活动id
    public string activityIcon; //活动图标
    public string activityTitle; //活动标题
    public string activityDescription; //活动描述标签（主城功能按钮用）
    public int activityType; //活动类型
}
