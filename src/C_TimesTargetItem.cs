/// <summary>
/// Holds one target's id, description, type, double max and current counts, achieved and gotten
/// flags, peak name and id, and a reward.
/// </summary>
public class C_TimesTargetItem
{
    public int id;
    public string description;
    public int type;
    public double maxNum;
    public double currentNum;
    public bool achieved;
    public bool gotten;
    public string peakName;
    public C_Reward rewardItem;
    public int peakID;
}
