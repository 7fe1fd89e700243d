/*
 * Holds one rule's level and status, plus two talent id lists that both start empty.
 */
using System.Collections.Generic;

public class C_SingleRuleInfo
{
    public int rule;
    public int level;
    public List<int> talentIdList = new List<int>();
    public int status;
    public List<int> ownedTalentedIdList = new List<int>();
}
