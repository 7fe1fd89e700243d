/// <summary>
/// Carries an int result code, a double damage amount and an int rank.
/// </summary>
public class C_SkillBattleEndResponse
{
    public int result;
    public double damage;
    public int rank;
}
