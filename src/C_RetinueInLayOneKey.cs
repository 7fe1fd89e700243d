/// <summary>
/// Carries a retinue id, a result code and six int values, runeHole0 through runeHole5.
/// </summary>
public class C_RetinueInLayOneKey
{
    public int id;
    public int result;
    public int runeHole0;
    public int runeHole1;
    public int runeHole2;
    public int runeHole3;
    public int runeHole4;
    public int runeHole5;
}
