/// <summary>
/// One chat line as the chat panel shows it: who said it and what.
/// </summary>
public class C_ChatContent
{
    public string playerName;
    public string content;
    public int playerId;
}
