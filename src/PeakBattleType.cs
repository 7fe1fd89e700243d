/// <summary>
/// Which kind of fight the peak (PvP) scene is loaded for.
/// </summary>
public enum PeakBattleType
{
    PeakArena,
    PeakArenaForBoss,
    PeakTest
}
