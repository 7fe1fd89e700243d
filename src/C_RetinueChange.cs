/// <summary>
/// A change to one retinue; a field the change does not carry is -1.
/// </summary>
public class C_RetinueChange
{
    public int id;
    public int level;
    public int rank;
    public int raise;
    public int result;
    public C_WeaponAbility newRuneAbility;
    public int deltaRaise;
    public int retinueAwakeLevel;
    public int retinueAwakeBranchId;
}
