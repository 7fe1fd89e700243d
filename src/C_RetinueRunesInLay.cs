/// <summary>
/// Carries an id, a runesHole value, a runesID and an int result code.
/// </summary>
public class C_RetinueRunesInLay
{
    public int id;
    public int runesHole;
    public int runesID;
    public int result;
}
