/// <summary>
/// Handbook: two sets of flags, one bit per entry.
/// </summary>
public class C_Handbook
{
    public System.Collections.BitArray BitArray1;
    public System.Collections.BitArray BitArray2;
}
