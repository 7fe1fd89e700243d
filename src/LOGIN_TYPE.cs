/// <summary>
/// Why GameMain is entering the game: a normal login, or a login that had to create the character
/// first (the network watchdog is then already running).
/// </summary>
public enum LOGIN_TYPE
{
    Login,
    CreateChar
}
