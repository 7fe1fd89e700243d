/// <summary>
/// Whether a transfer is possible, its cost, and why not.
/// </summary>
public class C_PlaneTransferInfo
{
    public int ID;
    public int consume;
    public bool canTransfer;
    public int cannotTransferReason;
}
