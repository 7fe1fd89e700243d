/// <summary>
/// One formation slot: formationID is the slot, retinueID the retinue in it (0 for none).
/// </summary>
public class C_RetinueFormation
{
    public int formationID;
    public int retinueID;
}
