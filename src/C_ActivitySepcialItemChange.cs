using System.Collections.Generic;

/// <summary>
/// Change of the special items of an activity.
/// </summary>
public class C_ActivitySepcialItemChange
{
    public int mainID;
    public List<C_Item> specialItemList = new List<C_Item>();
}
