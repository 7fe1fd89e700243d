/// <summary>
/// A received chat message: tab, sender name and ID, text, time.
/// </summary>
public class C_ReceiveChatContentResponse
{
    public int tabId;
    public string playerName;
    public string content;
    public long sendTime;
    public int playerId;
}
