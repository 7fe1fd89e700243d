using System.Collections.Generic;

/// <summary>
/// The player's battle stats as sent with a battle record (BaseBattleInfo.GetBattlePersonInfo
/// fills the stats), with the weapons and retinues that took part.
/// </summary>
public class C_BattlePersonInfo
{
    public BigDecimal HP;
    public BigDecimal clickDamage;//点击伤害
    public BigDecimal reduceDamage;
    public BigDecimal secondDamage;//秒伤
    public BigDecimal recoverHP;
    public BigDecimal criX;//暴击率
    public BigDecimal criDamage;
    public BigDecimal blockX;//格挡率
    public BigDecimal blockDamage;
    public int lv;
    public int reborns;
    public List<BattleWeaponInfo> battleWeaponInfoList = new List<BattleWeaponInfo>();
    public List<BattleRetinueInfo> battleRetinueInfoList = new List<BattleRetinueInfo>();

    /// <summary>
    /// A weapon that took part, as BattleWeaponProto sends it.
    /// </summary>
    public class BattleWeaponInfo
    {
        public int id;
        public int lv;
        public int rank;
        public int raise;
    }

    /// <summary>
    /// A retinue that took part, as BattleRetinueProto sends it.
    /// </summary>
    public class BattleRetinueInfo
    {
        public int id;
        public int lv;
        public int rank;
        public int raise;
    }
}
