/// <summary>
/// Carries an int result code, an id and a myRetinueId value, with no logic.
/// </summary>
public class C_RetinueMyRetinueOnResponse
{
    public int result;
    public int id;
    public int myRetinueId;
}
