/// <summary>
/// Daily counters of one challenge kind: attempts used, attempts bought and attempts allowed.
/// </summary>
public class C_ChallengeInfo
{
    public int ID;
    public int battleTimes;
    public int buyTimes;
    public int totalTimes;
}
