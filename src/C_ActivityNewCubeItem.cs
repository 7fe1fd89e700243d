/// <summary>
/// One cube of the cube activity.
/// </summary>
public class C_ActivityNewCubeItem
{
    public int ID;
    public int needPoints;
    public int higheset;
    public int showLowest;
    public int vipLimit;
}
