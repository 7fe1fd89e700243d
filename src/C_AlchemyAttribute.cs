/// <summary>
/// Attributes that alchemy has added to a weapon, and its break rank.
/// </summary>
public class C_AlchemyAttribute
{
    public int HP;
    public int damageATK;
    public int damageReduction;
    public int criticalRate;
    public int criticalDamage;
    public int parryRate;
    public int parryDamage;
    public int curBreakRank;
}
