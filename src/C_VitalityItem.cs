/// <summary>
/// One vitality task: icon, description, currentNum of maxNum in unit, finished and gotten flags,
/// and its reward.
/// </summary>
public class C_VitalityItem
{
    public int vitalityID;
    public string vitalityIcon;
    public string description;
    public int currentNum;
    public int maxNum;
    public string unit;
    public bool isFinished;
    public bool isGotten;
    public C_Reward reward;
}
