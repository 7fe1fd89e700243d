/*
 * Reply to starting a PvP attack: request result, chosen formation and opponent, Seed, camp
 * percentages, level status and elite percentage lists.
 */
using System.Collections.Generic;

public class C_PvPAttackResult
{
    public int RequestResult;
    public int AttackType;
    public int FormationID;
    public int OpponentIndex;
    public C_PvPOpponent Opponent;
    public long Seed;
    public int CampAPct;
    public int CampBPct;
    public C_LevelStatus LevelStatus;
    public List<int> EliteAPct = new List<int>();
    public List<int> EliteBPct = new List<int>();
}
