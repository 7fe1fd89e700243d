/// <summary>
/// Reasons for BattleManager to hold the battle, one bit each: Pause sets a reason's bit and
/// Resume clears it, and the battle runs only while no bit is set. Some callers pass a bare
/// number instead (4 while the stage-complete effect plays, 8 while the buy popup is open).
/// </summary>
public static class BattleBlockingReason
{
    // The black loading screen covers the battle.
    public const int LoadingScreen = 1;
    // The main scene is being loaded to leave the battle.
    public const int LeaveBattle = 2;
    // A tutorial step is shown.
    public const int Tutorial = 16;
    // The player chooses between staying at the stage and going for a rebirth stone.
    public const int ChooseLevelForMemoryImprint = 32;
}
