/// <summary>
/// One mail as the mail list shows it.
/// </summary>
public class C_MailBrief
{
    public int MailID;
    public int Type;
    public int FromID;
    public string Title;
    public MAIL_STATUS_TYPE Status;
    public string ShortDesc;
    public long SendTime;
    public string SenderName;
    public bool HasReward;
    public C_Reward reward;
}
