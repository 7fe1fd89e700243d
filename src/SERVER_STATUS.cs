/// <summary>
/// A game server's status as the login server's list gives it ("serverstatus", a number sent as a
/// string). A status not named here (0) is a server open without a notice.
/// </summary>
public enum SERVER_STATUS
{
    Notice = 1,
    MaitainanceAndNeedToPopUpNotice = 2,
    MaitainanceAndNeedToPopUpNotice2 = 3,
}
