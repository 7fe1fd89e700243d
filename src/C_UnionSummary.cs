/// <summary>
/// Short union view, with member count num and the guild master's name.
/// </summary>
public class C_UnionSummary
{
    public int id;
    public string unionName;
    public int unionLevel;
    public int unionIcon;
    public string recruit;
    public double unionExp;
    public int num;
    public string guildMasterName;
}
