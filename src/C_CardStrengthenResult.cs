/// <summary>
/// Reply to strengthening a card: its new training values.
/// </summary>
public class C_CardStrengthenResult
{
    public int InstanceID;
    public int AGITrain;
    public int ATKTrain;
    public int DEFTrain;
    public int HPTrain;
    public int MIGTrain;
}
