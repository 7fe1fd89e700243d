using System.Collections.Generic;

/// <summary>
/// The cube draw activity; relatedMainID and drawTimes come from its draw-times part.
/// </summary>
public class C_TLActivityCubeInfo
{
    public int relatedMainID;
    public int drawTimes;
    public List<C_TLActivityCubeItem> itemList = new List<C_TLActivityCubeItem>();
}
