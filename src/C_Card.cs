/// <summary>
/// One card.
/// </summary>
public class C_Card
{
    public int ItemID;
    public int InstanceID;
    public long GlobalID;
    public int Level;
    public double Exp;
    public int AwakeTime;
    /// <summary>
    /// These five training values are the fields C_CardStrengthenResult sends back.
    /// </summary>
    public int HPTrain;
    public int ATKTrain;
    public int DEFTrain;
    public int MIGTrain;
    public int AGITrain;
    /// <summary>
    /// C_CardAwakeResult also returns a LockEndTime.
    /// </summary>
    public long LockEndTime;
}
