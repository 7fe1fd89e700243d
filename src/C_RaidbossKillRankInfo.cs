/*
 * One raid boss kill ranking row: player identity, rank, relation, KillScore and the Honours list.
 */
using System.Collections.Generic;

public class C_RaidbossKillRankInfo
{
    public int PlayerID;
    public string PlayerName;
    public int PlayerLevel;
    public int PlayerIcon;
    public int Rank;
    public int Relation;
    public long KillScore;
    public List<int> Honours = new List<int>();
}
