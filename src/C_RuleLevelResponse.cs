/*
 * Carries a result code with rule, manner, level and status, plus two talent id lists that start
 * empty.
 */
using System.Collections.Generic;

public class C_RuleLevelResponse
{
    public int result;
    public int rule;
    public int manner;
    public int level;
    public List<int> talentIdList = new List<int>();
    public int status;
    public List<int> ownedTalentedIdList = new List<int>();
}
