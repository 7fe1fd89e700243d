using System.Collections.Generic;

/// <summary>
/// List of world bosses and the player's own boss.
/// </summary>
public class C_BossListDetail
{
    public C_Boss MyBoss;
    public List<C_Boss> BossList = new List<C_Boss>();
}
