/*
 * Describes an arena opponent: identity, level, grade, rank, battle power and retinues;
 * retinueInfoList starts empty while baseBattleInfo stays null until set.
 */
using System.Collections.Generic;

/// <summary>
/// An arena opponent.
/// </summary>
public class C_OpponentInfo
{
    public int ID;
    public string name;
    public int level;
    public bool isMale;
    public int peakArenaGrade;
    public List<C_ArenaRetinueInfo> retinueInfoList = new List<C_ArenaRetinueInfo>();
    public int rank;
    public double battlePower;
    public BaseBattleInfo baseBattleInfo;
    public int rebornTimes;
    public bool isReal;
}
