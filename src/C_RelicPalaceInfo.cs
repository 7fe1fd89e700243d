using System.Collections.Generic;

/// <summary>
/// The relic palace: statues and today's reset and exchange counts.
/// </summary>
public class C_RelicPalaceInfo
{
    public int resetTimes;
    public int beliefExhchangeTimes;
    public int diamondExchangeTimes;
    public List<C_RelicStatue> relicStatueList = new List<C_RelicStatue>();
}
