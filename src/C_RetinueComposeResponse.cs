/// <summary>
/// Carries a retinue id and an int result code, with no logic.
/// </summary>
public class C_RetinueComposeResponse
{
    public int id;
    public int result;
}
