/*
 * Outcome of a stage battle: winner, DropCardId and CatchRate, level-ups, SurpriseBossId, energy,
 * experience gains and card hit points.
 */
using System.Collections.Generic;

public class C_PveBattleResult
{
    public int Winner;
    public int DropCardId;
    public int CatchRate;
    public C_CardsLevelUp LevelUpCards;
    public int SurpriseBossId;
    public double Energy;
    public C_MasterLevelUp LevelUpMaster;
    public List<double> ExpGain = new List<double>();
    public List<C_KeyPair> CardCurHps = new List<C_KeyPair>();
}
