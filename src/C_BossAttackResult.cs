/*
 * Result of one boss attack: which boss and its HP, request and battle outcome, seed, damage and
 * gold, with nested objects for master and card level-ups, the reward, another boss and level
 * status.
 */
using System.Collections.Generic;

/// <summary>
/// Result of an attack on a boss.
/// </summary>
public class C_BossAttackResult
{
    public int BatttleType;
    public int BossType;
    public int BossInstID;
    public int BossID;
    public int BossLv;
    public long BossCurHp;
    public int AttackType;
    public int FormationID;
    public int RequestResult;
    public int BattleResult;
    public long Seed;
    public long Damage;
    public double Gold;
    public C_MasterLevelUp LevelUpMaster;
    public C_BossReward Reward;
    public C_CardsLevelUp LevelUpCards;
    public C_Boss EvolutionBoss;
    public int CampAPct;
    public C_LevelStatus levelStatus;
    /// <summary>
    /// The three lists start empty rather than null.
    /// </summary>
    public List<int> EliteAPct = new List<int>();
    public List<double> ExpGain = new List<double>();
    public List<long> TestHps = new List<long>();
}
