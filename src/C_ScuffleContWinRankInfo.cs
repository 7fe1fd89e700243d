/*
 * Holds one ranking row: Rank, PlayerID, name, level, icon, Relation, ContWinNum and an Honours
 * list that starts empty.
 */
using System.Collections.Generic;

public class C_ScuffleContWinRankInfo
{
    public int Rank;
    public int PlayerID;
    public string PlayerName;
    public int PlayerLevel;
    public int PlayerIcon;
    public int Relation;
    public int ContWinNum;
    public List<int> Honours = new List<int>();
}
