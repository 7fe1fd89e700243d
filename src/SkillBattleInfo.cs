/*
 * Holds a skill's damage multiplier and flat extra damage values.
 */
using UnityEngine;

//战斗信息数据类

public class SkillBattleInfo
{
    public int skillMultiplier;
    public long skillExtraDamage;
}
