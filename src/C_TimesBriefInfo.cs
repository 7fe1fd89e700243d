/// <summary>
/// Holds an id, name, tab and desc strings, a leftDay count and three double rates.
/// </summary>
public class C_TimesBriefInfo
{
    public int id;
    public string name;
    public string tab;
    public string desc;
    public int leftDay;
    public double rate1;
    public double rate2;
    public double rate3;
}
