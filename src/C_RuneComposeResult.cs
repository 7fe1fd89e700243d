/// <summary>
/// Carries a runeID, a num count, a double runeMana and an int result code.
/// </summary>
public class C_RuneComposeResult
{
    public int runeID;
    public int num;
    public double runeMana;
    public int result;
}
