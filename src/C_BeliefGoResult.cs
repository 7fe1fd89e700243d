using System.Collections.Generic;

/// <summary>
/// One move on the belief board; moveByEvent chains a further move caused by an event.
/// </summary>
public class C_BeliefGoResult
{
    public int result;
    public int currentIndex;
    public int beliefPoint;
    public int beliefThisRound;
    public int eventId;
    public int eventGainValue;
    public int bossId;
    public int difficulty;
    public int battleAddPct;
    public long seed;
    public int step;
    public bool isWaitingForBuild;
    public C_BeliefGoResult moveByEvent;
    public int diceNum;
    public int beliefAddPct;
    public int beliefDecrease;
    public List<lanmetia.IntIntProto> buffIDList = new List<lanmetia.IntIntProto>();
}
