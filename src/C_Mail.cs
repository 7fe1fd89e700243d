/// <summary>
/// One mail in full.
/// </summary>
public class C_Mail
{
    public int MailID;
    public int Type;
    public int FromId;
    public string Title;
    public string Desc;
    public C_Reward reward;
    public int Status;
    public long SendTime;
    public string SenderName;
}
