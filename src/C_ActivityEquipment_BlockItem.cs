/// <summary>
/// One block of the equipment draw board and the item it holds.
/// </summary>
public class C_ActivityEquipment_BlockItem
{
    public int block;
    public C_Item item;
}
