/// <summary>
/// One broadcast message and when and how often it plays.
/// </summary>
public class C_Broadcast
{
    public int BroadcastID;
    public long StartTime;
    public long EndTime;
    public int PlayFrequent;
    public int PlayNum;
    public string Content;
}
