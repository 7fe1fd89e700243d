/// <summary>
/// GameMain's silence watchdog. ReadyState (the default) is off; GoodState counts the seconds since
/// the last server message, FindExState has sent a test packet, ThinkExState waits a little longer,
/// ConfirmExState has given the link up and started a relogin, ResumeNetState passes back to
/// GoodState.
/// </summary>
public enum NETEX_STATE
{
    ReadyState,
    GoodState,
    FindExState,
    ThinkExState,
    ConfirmExState,
    ResumeNetState
}
