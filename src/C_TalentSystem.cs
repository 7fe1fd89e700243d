/*
 * Holds a tabID, an isEnabled flag, remaining and total talent longs, and a skill list that starts
 * empty.
 */
using System.Collections.Generic;

public class C_TalentSystem
{
    public int tabID;
    public bool isEnabled;
    public long remainTalent;
    public long totalTalent;
    public List<C_TalentSkill> talentSkillList = new List<C_TalentSkill>();
}
