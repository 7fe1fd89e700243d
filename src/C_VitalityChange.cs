/// <summary>
/// Progress of one vitality id: current count and a finished flag.
/// </summary>
public class C_VitalityChange
{
    public int id;
    public int currenNum;
    public bool isFinished;
}
