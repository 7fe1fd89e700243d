using System.Collections.Generic;

/// <summary>
/// One row of the hegemony kingdom ranking.
/// </summary>
public class C_HegemonyKingdomRankInfo
{
    public int Rank;
    public int PlayerID;
    public string PlayerName;
    public int PlayerLevel;
    public int PlayerIcon;
    public int Relation;
    public int Land;
    public List<int> Honours = new List<int>();
}
