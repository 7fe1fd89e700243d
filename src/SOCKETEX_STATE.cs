/// <summary>
/// GameMain's view of the socket. The order matters: CheckNetEx counts every value from
/// SocketExState on as a network fault.
/// </summary>
public enum SOCKETEX_STATE
{
    GoodState,
    SocketExState,
    ConfirmExState
}
