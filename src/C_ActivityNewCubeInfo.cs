using System.Collections.Generic;

/// <summary>
/// Cube activity state: the cubes, the draw window and the player's points.
/// </summary>
public class C_ActivityNewCubeInfo
{
    public List<C_ActivityNewCubeItem> itemList = new List<C_ActivityNewCubeItem>();
    public int mainID;
    public bool canDraw;
    public long drawBeginTime;
    public string startTime;
    public string endTime;
    public int drawNum;
    public int curPt;
}
