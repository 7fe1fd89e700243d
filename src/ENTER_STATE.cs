/// <summary>
/// The steps of entering the game server, driven by GameMain.ChangeEnterState. ReadyState, the
/// default, is idle: nothing happens until StartToEnter moves to StartState.
/// </summary>
public enum ENTER_STATE
{
    ReadyState,
    StartState,
    ConnectState,
    LoginState,
    NoCharState,
    EnterGameState,
    LoginDataState,
    LoignSuccessState,
    FinishState,
}
