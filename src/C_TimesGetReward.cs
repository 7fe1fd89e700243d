/// <summary>
/// Carries a result code, a type, an id and the C_Reward paired with them.
/// </summary>
public class C_TimesGetReward
{
    public int result;
    public int type;
    public int id;
    public C_Reward reward;
}
