/*
 * Carries a hitNum, a double damage, a curRank and a reward item list that starts empty.
 */
using System.Collections.Generic;

public class C_SkillBattleEnterResponse
{
    public int hitNum;
    public double damage;
    public int curRank;
    public List<C_Item> reward = new List<C_Item>();
}
