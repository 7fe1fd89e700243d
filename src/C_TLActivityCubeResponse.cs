/// <summary>
/// Carries a result code, a relatedMainID, drawTimes and a diamondNum count.
/// </summary>
public class C_TLActivityCubeResponse
{
    public int result;
    public int relatedMainID;
    public int drawTimes;
    public int diamondNum;
}
