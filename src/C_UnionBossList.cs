/*
 * Union boss entries as C_UnionSingleBossInfo records, plus a challengeTimes count.
 */
using System.Collections.Generic;

public class C_UnionBossList
{
    public List<C_UnionSingleBossInfo> unionSingleBossInfoList = new List<C_UnionSingleBossInfo>();
    public int challengeTimes;
}
