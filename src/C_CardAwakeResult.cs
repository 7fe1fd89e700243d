/// <summary>
/// Reply to awakening a card.
/// </summary>
public class C_CardAwakeResult
{
    public int CardInstanceID;
    public int AwakeTimes;
    public long LockEndTime;
}
