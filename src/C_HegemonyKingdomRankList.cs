using System.Collections.Generic;

/// <summary>
/// The hegemony kingdom ranking.
/// </summary>
public class C_HegemonyKingdomRankList
{
    public int RankType;
    public List<C_HegemonyKingdomRankInfo> List = new List<C_HegemonyKingdomRankInfo>();
}
