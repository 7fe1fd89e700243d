/// <summary>
/// The status of a mail in the mail list (C_MailBrief.Status). ClientClass casts the server's
/// number straight to it and no code reads a named status, so the server's numbers pass through
/// as they are.
/// </summary>
public enum MAIL_STATUS_TYPE
{
}
