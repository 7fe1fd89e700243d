/// <summary>
/// One reward of a recruit.
/// </summary>
public class C_DrawCardReward
{
    public int id;
    public int type;
    public int amount;
    public bool isFragMent;
}
