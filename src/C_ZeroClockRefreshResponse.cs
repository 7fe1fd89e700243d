/*
 * Fields are grouped by feature: mystery cave progress and tools, black market counts, secret
 * place battles, wanted-boss damage and rewards, and wish times.
 */
using System.Collections.Generic;

/// <summary>
/// The counters the server resets at midnight.
/// </summary>
public class C_ZeroClockRefreshResponse
{
    public double mysteryCaveAdvanceExp;
    public int mysteryCaveCurLevel;
    public int mysteryCaveDayRemain;
    public int mysteryCaveTurnRemain;
    /// <summary>
    /// Each C_Tool entry gives a tool type code and its level.
    /// </summary>
    public List<C_Tool> mysteryCaveTool = new List<C_Tool>();
    public int blackMarketCaptureNum;
    public int blackMarketHitNum;
    public int blackMarketRefreshNum;
    public int greateSecretPlaceBattleTimes;
    public double wantedTotalDamage;
    /// <summary>
    /// Integer ids kept as a plain list, in the order they arrive.
    /// </summary>
    public List<int> wantedAlreadyGot = new List<int>();
    public int wantedChallengeTimes;
    public int wishTimes;
    public int wantedBossKillNum;
}
