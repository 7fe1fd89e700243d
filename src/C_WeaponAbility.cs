/// <summary>
/// Stats the server has already added up for one weapon's gems or one retinue's runes.
/// </summary>
public class C_WeaponAbility
{
    public BigDecimal Hp;              //生命
    public BigDecimal damage;          //点击伤害
    public BigDecimal reduceDamage;    //减伤
    public BigDecimal dps;             //秒伤
    public BigDecimal hpps;            //每秒回复
    public BigDecimal criticalRate;    //暴击等级
    public BigDecimal criticalDamage;  //暴击伤害
    public BigDecimal parryRate;       //格挡等级
    public BigDecimal parryDamage;     //格挡减伤

    /// <summary>
    /// Takes every value of source; BigDecimal is a value type, so later edits stay apart.
    /// </summary>
    public void Copy(C_WeaponAbility source)
    {
        Hp = source.Hp;
        damage = source.damage;
        reduceDamage = source.reduceDamage;
        dps = source.dps;
        hpps = source.hpps;
        criticalRate = source.criticalRate;
        criticalDamage = source.criticalDamage;
        parryRate = source.parryRate;
        parryDamage = source.parryDamage;
    }
}
