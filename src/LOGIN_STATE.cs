/// <summary>
/// The state of the HTTP login (NetworkSys.LoginStateChange). The code names no state of it yet.
/// </summary>
public enum LOGIN_STATE
{
}
