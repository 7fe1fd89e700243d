/*
 * One raid PvP ranking row by MaxContWin: player identity, rank, relation, groupLevel and Honours
 * list.
 */
using System.Collections.Generic;

public class C_RaidpvpMaxContWinRankInfo
{
    public int PlayerID;
    public string PlayerName;
    public int PlayerLevel;
    public int PlayerIcon;
    public int Rank;
    public int Relation;
    public int MaxContWin;
    public int groupLevel;
    public List<int> Honours = new List<int>();
}
