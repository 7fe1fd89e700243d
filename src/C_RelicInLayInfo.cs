/// <summary>
/// Where a relic was inlaid: the relic instance, the retinue and the slot on it.
/// </summary>
public class C_RelicInLayInfo
{
    public int instID;
    public int retinueID;
    public int slotId;
}
