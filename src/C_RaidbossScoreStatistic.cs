/// <summary>
/// Raid boss score parts: DamageScore, AttackScore, FriendX, ComradeX, combo, MVP values,
/// TotalScore.
/// </summary>
public class C_RaidbossScoreStatistic
{
    public int DamageScore;
    public int AttackScore;
    public int FriendX;
    public int ComradeX;
    public int ComboNum;
    public int ComboX;
    public int MvpNum;
    public int MvpX;
    public int TotalScore;
}
