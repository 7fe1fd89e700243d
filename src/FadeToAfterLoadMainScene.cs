/// <summary>
/// The panel UIMain.Init opens once the main scene has loaded; None opens nothing.
/// </summary>
public enum FadeToAfterLoadMainScene
{
    None,
    GuildBossState,
    PVPFormationState,
    PeakArenaState,
    RebornPanel
}
