/// <summary>
/// Steps of GameMain's relogin: to the loading screen, then clearing the game data.
/// </summary>
public enum RELOGIN_STATE
{
    ToLoadingState,
    ClearState
}
