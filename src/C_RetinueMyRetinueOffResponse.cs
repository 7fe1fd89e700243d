/// <summary>
/// Carries an int result code and an id, as plain fields with no logic.
/// </summary>
public class C_RetinueMyRetinueOffResponse
{
    public int result;
    public int id;
}
