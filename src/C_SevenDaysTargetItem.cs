/// <summary>
/// Holds one target's id, day, tab and texts, double current and max counts, achieved and gotten
/// flags, and a reward.
/// </summary>
public class C_SevenDaysTargetItem
{
    public int id;
    public int day;
    public int tab;
    public string title;
    public string desc;
    public double currentNum;
    public double maxNum;
    public bool achieved;
    public bool gotten;
    public C_Reward rewardItems;
    public int type;
}
