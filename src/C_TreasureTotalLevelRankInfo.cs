/*
 * One player's row in a total-level ranking: id, name, level, icon, rank, relation, total level
 * and honour integers.
 */
using System.Collections.Generic;

public class C_TreasureTotalLevelRankInfo
{
    public int PlayerID;
    public string PlayerName;
    public int PlayerLevel;
    public int PlayerIcon;
    public int Rank;
    public int Relation;
    public int TotalLevel;
    public List<int> Honours = new List<int>();
}
