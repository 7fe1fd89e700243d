/*
 * Turns a total aptitude score into label text and an optional colour tween. The retinue and
 * equipment overloads add up the relevant config stats, plus god-hood bonuses or alchemy
 * attributes when a live retinue or weapon is given. They then pass the sum and the config's
 * aptitude string to ApplyInfo(float, string). That overload shows the object and looks up the
 * string config by the truncated total. It then either sets the colour tween or turns the tween
 * off and makes the label white.
 */
using UnityEngine;

public class RetinueAptitudeRoot : MonoBehaviour
{
	public GameObject aptitudeInfo;
	public UILabel aptitudeLabel;

	public TweenColor tweenColor;

	public void Hide()
	{
		gameObject.SetActive(false);
	}

	public void ApplyInfo(C_Retinue targetRetinue, RetinueConfigManger.RetinueConfig inputConfig)
	{
		float finalAptitudeValue = 0;
		finalAptitudeValue = inputConfig.hpMultiplier + inputConfig.dpsMultiplier + inputConfig.hpsMultiplier;

		// Adds the activated god-hood bonuses. For example, multipliers 3, 4, 5 with bonuses 1, 0,
		// 2 give 15.
		var targetFreeBonus = targetRetinue.godHoodsInfo.GetActivatedGodHoodInfoSum();
		finalAptitudeValue += targetFreeBonus.HP + targetFreeBonus.ATK + targetFreeBonus.recover;
		ApplyInfo(finalAptitudeValue, inputConfig.aptitude);
	}

    public void ApplyInfo(RetinueConfigManger.RetinueConfig inputConfig)
    {
        float finalAptitudeValue = 0;
        finalAptitudeValue = inputConfig.hpMultiplier + inputConfig.dpsMultiplier + inputConfig.hpsMultiplier;

        ApplyInfo(finalAptitudeValue, inputConfig.aptitude);
    }
	
	public void ApplyInfo(C_Weapon targetWeapon, EquipmentConfigManger.EquipmentConfig inputConfig)
	{
		int totalAlchemyHintRuntimeValue = 0;
		totalAlchemyHintRuntimeValue += targetWeapon.alchemyAttribute.HP;
		totalAlchemyHintRuntimeValue += targetWeapon.alchemyAttribute.damageATK;
		totalAlchemyHintRuntimeValue += targetWeapon.alchemyAttribute.damageReduction;
		totalAlchemyHintRuntimeValue += targetWeapon.alchemyAttribute.criticalRate;
		totalAlchemyHintRuntimeValue += targetWeapon.alchemyAttribute.criticalDamage;
		totalAlchemyHintRuntimeValue += targetWeapon.alchemyAttribute.parryRate;
		totalAlchemyHintRuntimeValue += targetWeapon.alchemyAttribute.parryDamage;

		// Sums the config stats and the weapon's seven alchemy attributes together; the
		// config-only overload below leaves the alchemy part out.
		ApplyInfo(inputConfig.HP + inputConfig.damage + inputConfig.damageReduction + inputConfig.criticalRate + inputConfig.criticalDamage + inputConfig.parryRate + inputConfig.parryDamage + totalAlchemyHintRuntimeValue, inputConfig.aptitude);
	}

	public void ApplyInfo(EquipmentConfigManger.EquipmentConfig inputConfig)
	{
		ApplyInfo(inputConfig.HP + inputConfig.damage + inputConfig.damageReduction + inputConfig.criticalRate + inputConfig.criticalDamage + inputConfig.parryRate + inputConfig.parryDamage, inputConfig.aptitude);
	}

	public void ApplyInfo(float inputTotalAptitudePt, string inputApptitudeString)
	{
		gameObject.SetActive(true);

		bool targetAptitudeValueNeedsAnimation = HelperTools.TargetAptitudeValueNeedsAnimation(inputTotalAptitudePt);

		// The cast truncates toward zero, so a total of 12.9 looks up the config for 12.
		var targetAptitudeStringConfig = AptitudeStringConfigManager.GetAptitudeStringConfig((int)inputTotalAptitudePt);

		aptitudeLabel.text = targetAptitudeStringConfig.aptitudeString;
		if(targetAptitudeValueNeedsAnimation)
		{
			// The tween gets its from and to colours from the same config that gives the label
			// text.
			tweenColor.enabled = true;
		    tweenColor.from = targetAptitudeStringConfig.startColor;
		    tweenColor.to = targetAptitudeStringConfig.endColor;
		}
		else
		{
			tweenColor.enabled = false;
			aptitudeLabel.color = Color.white;
		}
    }
}
