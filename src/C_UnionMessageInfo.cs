/// <summary>
/// A message entry: type code, info text and a long time value.
/// </summary>
public class C_UnionMessageInfo
{
    public int type;
    public string info;
    public long time;
}
