/*
 * Carries a Revive flag, a block Index, a long Seed, an enemy group, and EliteAPct and EnemyHps
 * lists that start empty.
 */
using System.Collections.Generic;

public class C_StageReviveResult
{
    public bool Revive;
    public int Index;
    public long Seed;
    public C_StageBattleBlockEnemy Enemy;
    public List<int> EliteAPct = new List<int>();
    public List<C_KeyPair> EnemyHps = new List<C_KeyPair>();
}
