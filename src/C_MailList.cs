using System.Collections.Generic;

/// <summary>
/// The mails of one type group.
/// </summary>
public class C_MailList
{
    public int TypeGroup;
    public List<C_MailBrief> MailList = new List<C_MailBrief>();
}
