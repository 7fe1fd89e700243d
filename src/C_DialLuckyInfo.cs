/// <summary>
/// A lucky player of the dial activity.
/// </summary>
public class C_DialLuckyInfo
{
    public int needTotalNum;
    public string luckyPlayerName;
    public int luckyRecharge;
}
