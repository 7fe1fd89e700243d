/// <summary>
/// Battle record the client sends for checking: timing, clicks, result and the player's stats.
/// </summary>
public class C_BattleDetailInfo
{
    public string macAddress;
    public long battleBeginTime;
    public long battleEndTime;
    public int clickTimes;
    public int enemyID;
    public int enemyLevel;
    public int battleResult;
    public string description;
    public double remainingHP;
    public double clickIntervalVariance;//点击间隔方差
    public double clickPosDistanceVariance;//点击位置距离方差
    public int version;
    public C_BattlePersonInfo personInfo;
}
