/*
 * Belief board state in one object: the blocks, where the player stands, dice, bought dice and
 * belief counters; both lists start empty, not null.
 */
using System.Collections.Generic;

/// <summary>
/// Belief board state.
/// </summary>
public class C_BeliefInfo
{
    public List<C_BeliefBlockInfo> blockList = new List<C_BeliefBlockInfo>();
    /// <summary>
    /// Each C_BeliefGoResult move carries same-named counters.
    /// </summary>
    public int currentBlockIndex;
    public int diceNum;
    public int beliefPoint;
    public int beliefThisRound;
    public int beliefAddPct;
    public int battleAddPct;
    public int buyDiceTimes;
    public int buyControlledDiceTimes;
    public int waitingForBuildIndex;
    public int beliefDecreasePt;
    public List<lanmetia.IntIntProto> eventIds = new List<lanmetia.IntIntProto>();
}
