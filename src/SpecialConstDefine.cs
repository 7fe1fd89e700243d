/*
 * Holds fixed skill and boss IDs for the first two guide bosses.
 */
using UnityEngine;

public class SpecialConstDefine
{
	public const int guideFirstBossSkillID = 2001;
	public const int guideFirstBossID = 1;
	public const int guideSecondBossSkillID = 2011;
	public const int guideSecondBossID = 2;
}
