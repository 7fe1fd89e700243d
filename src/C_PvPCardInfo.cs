/// <summary>
/// One PvP card: ID, Level, AwakeTime and five training values.
/// </summary>
public class C_PvPCardInfo
{
    public int ID;
    public int Level;
    public int AwakeTime;
    public int HPTrain;
    public int ATKTrain;
    public int DEFTrain;
    public int MIGTrain;
    public int AGITrain;
}
