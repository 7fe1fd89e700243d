/// <summary>
/// Mail counters.
/// </summary>
public class C_MailNum
{
    public int TotalNum;
    public int UnreadNum;
    public int UnreadSystemMailNum;
    public int UnreadUserMailNum;
}
