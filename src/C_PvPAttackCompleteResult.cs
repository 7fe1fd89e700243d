/*
 * Result of a finished PvP attack: result and winner, card and master level-ups, reward, opponent
 * identity, ContNum and DailyContNum, the next PvP brief and experience gains.
 */
using System.Collections.Generic;

public class C_PvPAttackCompleteResult
{
    public int BattleType;
    public int Result;
    public int Winner;
    public C_CardsLevelUp LevelUpCards;
    public C_MasterLevelUp LevelUpMaster;
    public C_PvPReward reward;
    public int OpponentPlayerId;
    public string OpponentPlayerName;
    public int OpponentPlayerLevel;
    public int OpponentPlayerIcon;
    public int ContNum;
    public int DailyContNum;
    public C_PvPBrief NextPvp;
    public List<double> ExpGain = new List<double>();
}
