/// <summary>
/// Union level with its exp and the exp just added, both as doubles.
/// </summary>
public class C_UnionExpChange
{
    public int level;
    public double exp;
    public double increaseEXP;
}
