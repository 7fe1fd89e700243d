/*
 * Shows which battle bonus attributes rise between two BonusBattleInfo values, with one row per
 * rising attribute. EquipmentAttributeChangeRoot first hides every row. It then walks nine
 * attributes in a fixed order and hands each attribute whose target value is positive and above
 * the base to the next free EquipmentAttributeChangeProp. That row activates itself and fills its
 * name, before, after and difference labels. Rows fill from index 0 upward with no gaps, so the
 * visible rows match the rising attributes, up to the array length.
 */
using UnityEngine;

public class EquipmentAttributeChangeProp : MonoBehaviour
{
	public UILabel changingAttributeNameLabel;
	public UILabel beforeValueLabel;
	public UILabel afterValueLabel;
	public UILabel deltaValueLabel;
	
	/// <summary>
	/// Activates the row before filling it, so a row earlier turned off by Hide shows again. The
	/// delta always gets a leading "+", since the root only passes values where after exceeds
	/// before; for example, before 100 and after 150 shows "+" and then the formatted 50.
	/// </summary>
	public void ApplyInfo(string attributeName, BigDecimal beforeValue, BigDecimal afterValue)
	{
		this.gameObject.SetActive(true);
		
		changingAttributeNameLabel.text = attributeName;
		beforeValueLabel.text = HelperTools.TranslateBigDecimalToGString(beforeValue);
		afterValueLabel.text = HelperTools.TranslateBigDecimalToGString(afterValue);
		deltaValueLabel.text = "+" + HelperTools.TranslateBigDecimalToGString(afterValue - beforeValue);
	}
	
	public void Hide()
	{
		this.gameObject.SetActive(false);
	}
}

public class EquipmentAttributeChangeRoot : MonoBehaviour
{
	public EquipmentAttributeChangeProp[] attributeChangeProps;
	
	/// <summary>
	/// Rows left over from an earlier call are hidden first, so a later call with fewer rising
	/// attributes leaves no stale rows on screen.
	/// </summary>
	public void ApplyInfo(BonusBattleInfo baseBattleInfo, BonusBattleInfo targetBattleInfo)
	{
		for (int i = 0; i < attributeChangeProps.Length; i++)
		{
			attributeChangeProps[i].Hide();
		}
		
		// tempIndex is the next free row and advances only for an attribute that rises. For
		// example, HP 100 to 120, damage 50 to 50 and defense 10 to 15 put HP in row 0 and defense
		// in row 1, because damage's difference is 0.
		int tempIndex = 0;
		
		// Both tests must pass, so a target of zero or less is skipped even when the base is
		// lower, and an unchanged or falling value is skipped too. The order of the nine blocks
		// sets the top-to-bottom order of the rows.
		if (targetBattleInfo.HPBonus > 0 && targetBattleInfo.HPBonus - baseBattleInfo.HPBonus > 0)
		{
			// When more attributes rise than there are rows, the extra ones still advance
			// tempIndex but are not shown, and no index goes past the array.
			if (tempIndex < attributeChangeProps.Length)
			{
				attributeChangeProps[tempIndex].ApplyInfo(LSCManager.GetLS(LSInfo.生命), baseBattleInfo.HPBonus , targetBattleInfo.HPBonus);
			}
			
			tempIndex++;
		}
		
		if (targetBattleInfo.damageBonus > 0 && targetBattleInfo.damageBonus - baseBattleInfo.damageBonus > 0)
		{
			if (tempIndex < attributeChangeProps.Length)
			{
				attributeChangeProps[tempIndex].ApplyInfo(LSCManager.GetLS(LSInfo.攻击), baseBattleInfo.damageBonus , targetBattleInfo.damageBonus);
			}
			
			tempIndex++;
		}
		
		if (targetBattleInfo.damageReductionBonus > 0 && targetBattleInfo.damageReductionBonus - baseBattleInfo.damageReductionBonus > 0)
		{
			if (tempIndex < attributeChangeProps.Length)
			{
				attributeChangeProps[tempIndex].ApplyInfo(LSCManager.GetLS(LSInfo.防御), baseBattleInfo.damageReductionBonus , targetBattleInfo.damageReductionBonus);
			}
			
			tempIndex++;
		}
		
		if (targetBattleInfo.dpsBonus > 0 && targetBattleInfo.dpsBonus - baseBattleInfo.dpsBonus > 0)
		{
			if (tempIndex < attributeChangeProps.Length)
			{
				attributeChangeProps[tempIndex].ApplyInfo(LSCManager.GetLS(LSInfo.秒伤), baseBattleInfo.dpsBonus , targetBattleInfo.dpsBonus);
			}
			
			tempIndex++;
		}

		if (targetBattleInfo.hppsBonus > 0 && targetBattleInfo.hppsBonus - baseBattleInfo.hppsBonus > 0)
		{
			if (tempIndex < attributeChangeProps.Length)
			{
				attributeChangeProps[tempIndex].ApplyInfo(LSCManager.GetLS(LSInfo.恢复), baseBattleInfo.hppsBonus , targetBattleInfo.hppsBonus);
			}
			
			tempIndex++;
		}
		
		if (targetBattleInfo.criticalRateBonus > 0 && targetBattleInfo.criticalRateBonus - baseBattleInfo.criticalRateBonus > 0)
		{
			if (tempIndex < attributeChangeProps.Length)
			{
				attributeChangeProps[tempIndex].ApplyInfo(LSCManager.GetLS(LSInfo.暴击等级), baseBattleInfo.criticalRateBonus , targetBattleInfo.criticalRateBonus);
			}
			
			tempIndex++;
		}
		
		if (targetBattleInfo.CriticalDamageBonus > 0 && targetBattleInfo.CriticalDamageBonus - baseBattleInfo.CriticalDamageBonus > 0)
		{
			if (tempIndex < attributeChangeProps.Length)
			{
				attributeChangeProps[tempIndex].ApplyInfo(LSCManager.GetLS(LSInfo.暴击伤害), baseBattleInfo.CriticalDamageBonus , targetBattleInfo.CriticalDamageBonus);
			}
			
			tempIndex++;
		}
		
		if (targetBattleInfo.parryRateBonus > 0 && targetBattleInfo.parryRateBonus - baseBattleInfo.parryRateBonus > 0)
		{
			if (tempIndex < attributeChangeProps.Length)
			{
				attributeChangeProps[tempIndex].ApplyInfo(LSCManager.GetLS(LSInfo.格挡等级), baseBattleInfo.parryRateBonus , targetBattleInfo.parryRateBonus);
			}
			
			tempIndex++;
		}
		
		if (targetBattleInfo.parryDamageBonus > 0 && targetBattleInfo.parryDamageBonus - baseBattleInfo.parryDamageBonus > 0)
		{
			if (tempIndex < attributeChangeProps.Length)
			{
				attributeChangeProps[tempIndex].ApplyInfo(LSCManager.GetLS(LSInfo.格挡减伤), baseBattleInfo.parryDamageBonus , targetBattleInfo.parryDamageBonus);
			}
			
			tempIndex++;
		}
	}
}
