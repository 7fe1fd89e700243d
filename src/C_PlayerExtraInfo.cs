/// <summary>
/// Extra data sent after entering the game.
/// </summary>
public class C_PlayerExtraInfo
{
    public bool FBShared;
    public string UpdateUrl;
    public bool isAudit;
}
