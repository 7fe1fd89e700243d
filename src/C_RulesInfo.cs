/*
 * Holds a realmLevel and a list of C_SingleRuleInfo entries that starts empty.
 */
using System.Collections.Generic;

public class C_RulesInfo
{
    public int realmLevel;
    public List<C_SingleRuleInfo> singleRuleInfoList = new List<C_SingleRuleInfo>();
}
