/// <summary>
/// One retinue's new level and experience after an experience change.
/// </summary>
public class C_RetinueExpInfo
{
    public int retinueID;
    public int level;
    public int exp;
}
