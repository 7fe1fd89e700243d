/// <summary>
/// Reply to a draw in the cube activity.
/// </summary>
public class C_ActivityNewCubeDrawResponse
{
    public int result;
    public int diamondNum;
    public int newPt;
    public C_ActivityNewCubeItem item;
}
