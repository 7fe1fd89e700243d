/// <summary>
/// Carries a result code, bossBattleTimes, a getDiamond amount and a rewardGotten flag.
/// </summary>
public class C_TLActivityAltarPrayResponse
{
    public int result;
    public int bossBattleTimes;
    public int getDiamond;
    public bool rewardGotten;
}
