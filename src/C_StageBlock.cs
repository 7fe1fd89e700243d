/*
 * Describes one stage block by its Index, EVENT_TYPE and ContentID, plus reward, enemy, boss, PvP
 * and player objects. Those objects are null until assigned, while EliteAPct starts as an empty
 * list.
 */
using System.Collections.Generic;

public class C_StageBlock
{
    public int Index;
    public EVENT_TYPE Type;
    public int ContentID;
    public C_Reward Reward;
    public C_StageBattleBlockEnemy Enemy;
    public C_MasterLevelUp LevelUpMaster;
    public C_PvPBrief PvpBrief;
    public C_Boss Boss;
    public C_StageBlockPlayer PlayerInfo;
    public double EmptyBlockExp;
    public C_StaminaChange StaminaChange;
    public List<int> EliteAPct = new List<int>();
}
