/// <summary>
/// One row of an activity ranking.
/// </summary>
public class C_ActivityRankDetail
{
    public int rank; //排名
    public int playerID; //玩家id
    public string playerName; //玩家昵称
    public BigDecimal score;
}
