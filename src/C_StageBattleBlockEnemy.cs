/*
 * Wraps a list of C_StageBattleEnemy entries that starts empty rather than null.
 */
using System.Collections.Generic;

public class C_StageBattleBlockEnemy
{
    public List<C_StageBattleEnemy> Enemies = new List<C_StageBattleEnemy>();
}
