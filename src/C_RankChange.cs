/// <summary>
/// A rank entry change: its type, rank and double value.
/// </summary>
public class C_RankChange
{
    public int type;
    public int rank;
    public double value;
}
