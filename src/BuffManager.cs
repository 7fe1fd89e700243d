using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Holds the player's buffs, debuffs and shields while a battle runs. Like DOTManager it has no
/// Unity update of its own: BattleManager passes it the frame time through ExternalUpdate, and a
/// buff or shield goes when its time is up.
/// </summary>
public class BuffManager
{
    private static BuffManager _instance = new BuffManager();
    public static BuffManager Instance
    {
        get
        {
            return _instance;
        }
    }

    /// <summary>
    /// One buff or debuff: the attribute changes it makes (percentage points, as a skill's buff
    /// string gives them) and the seconds it has left.
    /// </summary>
    public class BuffInfo
    {
        public BonusBattleInfo bonusBattleInfo;
        public float restTimeInSecond;
    }

    /// <summary>
    /// One shield: the damage it can still absorb and the seconds it has left.
    /// </summary>
    public class ShieldInfo
    {
        public BigDecimal value;
        public float restTimeInSecond;
    }

    private List<BuffInfo> activatedBuffList = new List<BuffInfo>();
    private List<ShieldInfo> activatedShieldList = new List<ShieldInfo>();

    public void ExternalUpdate(float deltaTime)
    {
        for (int i = activatedBuffList.Count - 1; i >= 0; i--)
        {
            activatedBuffList[i].restTimeInSecond -= deltaTime;
            if (activatedBuffList[i].restTimeInSecond <= 0)
            {
                activatedBuffList.RemoveAt(i);
            }
        }
        for (int i = activatedShieldList.Count - 1; i >= 0; i--)
        {
            activatedShieldList[i].restTimeInSecond -= deltaTime;
            if (activatedShieldList[i].restTimeInSecond <= 0)
            {
                activatedShieldList.RemoveAt(i);
            }
        }
    }

    /// <summary>
    /// A skill's buff "buffID:value:seconds": the buff ID is the attribute code of
    /// BonusBattleInfo.AddAttributePercentageUP and the value its percentage points (negative for a
    /// debuff).
    /// </summary>
    public void AddBuff(RetinueSkillConfigManager.BuffStruct buffStruct)
    {
        BuffInfo newBuff = new BuffInfo();
        newBuff.bonusBattleInfo = new BonusBattleInfo();
        newBuff.bonusBattleInfo.AddAttributePercentageUP(buffStruct.buffID, buffStruct.buffValue);
        newBuff.restTimeInSecond = buffStruct.buffDurationInSecond;
        activatedBuffList.Add(newBuff);
    }

    public void AddShield(BigDecimal shieldValue, float timeInSecond)
    {
        ShieldInfo newShield = new ShieldInfo();
        newShield.value = shieldValue;
        newShield.restTimeInSecond = timeInSecond;
        activatedShieldList.Add(newShield);
    }

    /// <summary>
    /// The shields take the damage first, oldest first; what they cannot hold is returned.
    /// </summary>
    public BigDecimal AbsorbDamageByShield(BigDecimal damage)
    {
        while (activatedShieldList.Count > 0 && damage > 0)
        {
            ShieldInfo shield = activatedShieldList[0];
            if (shield.value > damage)
            {
                shield.value -= damage;
                damage = 0;
            }
            else
            {
                damage -= shield.value;
                activatedShieldList.RemoveAt(0);
            }
        }
        return damage;
    }

    public BigDecimal GetPlayerShieldValue()
    {
        BigDecimal total = 0;
        for (int i = 0; i < activatedShieldList.Count; i++)
        {
            total += activatedShieldList[i].value;
        }
        return total;
    }

    /// <summary>
    /// The sum of the buffs (includeBuff) and/or the debuffs (includeDebuff) now active.
    /// </summary>
    public BonusBattleInfo GetTotalBonusBattleInfo(bool includeBuff, bool includeDebuff)
    {
        BonusBattleInfo total = new BonusBattleInfo();
        for (int i = 0; i < activatedBuffList.Count; i++)
        {
            BonusBattleInfo bonus = activatedBuffList[i].bonusBattleInfo;
            if ((includeBuff && bonus.isBuff()) || (includeDebuff && bonus.isDebuff()))
            {
                total.Add(bonus);
            }
        }
        return total;
    }

    public void Clear()
    {
        activatedBuffList.Clear();
        activatedShieldList.Clear();
    }
}
