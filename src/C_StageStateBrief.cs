using System.Collections.Generic;

/// <summary>
/// Where the player is in a stage. StageID is -1 when there is no stage.
/// </summary>
public class C_StageStateBrief
{
    public int StageID;
    public ACTIVITY_TYPE StageType;
    public int FormationID;
    public int CurrentBlockIndex;
    public double Energy;
    public int GoldBoxNum;
    public double EnemyAttributeX; //敌人属性倍率
    public List<C_StageBlockBrief> Blocks = new List<C_StageBlockBrief>();
    public List<C_KeyPair> CurHps = new List<C_KeyPair>();
}
