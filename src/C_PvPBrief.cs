/*
 * PvP round summary: instance, finish time, current index, PvPContNum, group level and opponent
 * briefs.
 */
using System.Collections.Generic;

public class C_PvPBrief
{
    public int InstanceID;
    public long FinishTime;
    public int CurrentIndex;
    public int PvPContNum;
    public int groupLevel;
    public List<C_PvPOpponentBrief> Opponents = new List<C_PvPOpponentBrief>();
}
