/// <summary>
/// Which part of a stage the battle is fought in: the stage's monsters, or its boss. BattleManager
/// switches between them with ChangeBattleAreaType.
/// </summary>
public enum BattleAreaType
{
    NormalArea,
    BossArea
}
