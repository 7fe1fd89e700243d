/// <summary>
/// Carries an id, its currentNum count and a mainID, as plain fields.
/// </summary>
public class C_SecKillNumChange
{
    public int id;
    public int currentNum;
    public int mainID;
}
