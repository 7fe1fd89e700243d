/// <summary>
/// One monthly VIP card of the player.
/// </summary>
public class C_VIPMonthInfo
{
    public int ID;
    public long vipLastDate;     //月卡到期时间
    public long lastRewardDate;  //上次领取奖励的时间
    public bool getFirst;        //是否已领取首次奖励

    /// <summary>
    /// Copies the four values as given, without checking the two dates against each other.
    /// </summary>
    public C_VIPMonthInfo(int inputID, long inputVipLastDate, long inputLastRewardDate, bool inputGetFirst)
    {
        ID = inputID;
        vipLastDate = inputVipLastDate;
        lastRewardDate = inputLastRewardDate;
        getFirst = inputGetFirst;
    }
}
