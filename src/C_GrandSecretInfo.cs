using System.Collections.Generic;

/// <summary>
/// Grand secret place state.
/// </summary>
public class C_GrandSecretInfo
{
    public int level;
    public int highestLevel;
    /// <summary>
    /// Null until assigned, unlike the lists here, which start empty.
    /// </summary>
    public C_OpponentInfo opponent;
    public List<C_Item> rewardItemList = new List<C_Item>();
    public int rewardStone;//魔石原石
    public long challengeTime;//倒计时
    public List<C_RetinueFormation> retinueFormationList = new List<C_RetinueFormation>();
}
