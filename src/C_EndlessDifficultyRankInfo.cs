using System.Collections.Generic;

/// <summary>
/// One row of the endless difficulty ranking.
/// </summary>
public class C_EndlessDifficultyRankInfo
{
    public int Rank;
    public int PlayerID;
    public string PlayerName;
    public int PlayerLevel;
    public int PlayerIcon;
    public int Relation;
    public int Difficulty;
    public int Level;
    public List<int> Honours = new List<int>();
}
