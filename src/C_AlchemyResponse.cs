/// <summary>
/// Reply to an alchemy: the new formula and the changed weapon.
/// </summary>
public class C_AlchemyResponse
{
    public int result;
    public C_AlchemyFormulaInfo newFormula;
    public C_Weapon targetWeaponInfo;
}
