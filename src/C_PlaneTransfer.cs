/// <summary>
/// The guild occupying a transfer point.
/// </summary>
public class C_PlaneTransfer
{
    public int occupyGuildID;
    public string occupyGuildName;
}
