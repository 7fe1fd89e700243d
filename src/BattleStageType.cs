/// <summary>
/// Which kind of battle LoadingManager loads the battle scene for; BattleManager sets itself up
/// for it.
/// </summary>
public enum BattleStageType
{
    NormalStage,
    BossStage,
    DModeBossStage,
    GoblinBattleStage,
    LadderStage,
    SkillBattle,
    SecretPlace,
    WantedStage,
    GuildBoss,
    PreachingBattle,
    SurvivorTrial
}
