/// <summary>
/// Carries an int result code, an id and the C_Reward paired with it.
/// </summary>
public class C_SevenDaysGetReward
{
    public int result;
    public int id;
    public C_Reward reward;
}
