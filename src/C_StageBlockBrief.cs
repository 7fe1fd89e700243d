/// <summary>
/// Holds a block's Index, its EVENT_TYPE, an EnemyID and an Awaken flag.
/// </summary>
public class C_StageBlockBrief
{
    public int Index;
    public EVENT_TYPE Type;
    public int EnemyID;
    public bool Awaken; //是否觉醒
}
