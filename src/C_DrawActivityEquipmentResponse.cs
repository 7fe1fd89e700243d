using System.Collections.Generic;

/// <summary>
/// Reply to a draw in the equipment draw activity.
/// </summary>
public class C_DrawActivityEquipmentResponse
{
    public int result;
    public int diamond;
    public List<C_ActivityEquipment_BlockItem> blockItemList = new List<C_ActivityEquipment_BlockItem>();
    public int freeDrawTimes;
    public int roundDrawTimes;
    public int score;
    public int rank;
    public List<C_Item> nextItemList = new List<C_Item>();
}
