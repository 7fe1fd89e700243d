/// <summary>
/// One guild boss reward box and who opened it.
/// </summary>
public class C_GuildBossRewardBox
{
    public int gotPlayerID;
    public C_Item item;
    public int ID;
    public string gotPlayerName;
}
