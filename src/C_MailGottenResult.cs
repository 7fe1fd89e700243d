/// <summary>
/// Reply to taking a mail's attachment.
/// </summary>
public class C_MailGottenResult
{
    public int typeGroup;
    public int mailID;
    public C_Reward reward;
}
