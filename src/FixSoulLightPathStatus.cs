/*
 * Draws a fix-soul light path of talent points and connecting bars. Points below fillNum show as
 * lit, the one at fillNum as the next to light, and the rest as locked. When not initialising, the
 * point lit last also plays a burst effect. It also fills the tip labels from the config rows for
 * the player's current soul level, and converts attribute values through the battle multipliers.
 * HideFx and RestoreFx switch every point's static effect off and on around overlapping popups.
 */
using UnityEngine;

public class FixSoulLightPathStatus : MonoBehaviour {

	public FixSoulPointTips[] talentArray;
    public UISprite[] lightPathIcon;
    public UILabel lightBtnLabel;

    public UILabel[] tipsLabels;
	/// <param name="fillNum">Fill number.</param>
	public void ApplyInfo(int fillNum,bool isInit)
    {
		// Everything is reset to locked, dark and empty first, so only the states set below remain
		// visible.
		Init();
		for(int i = 0;i<talentArray.Length;i++)
		{
			if(i < fillNum)
			{
				talentArray[i].SetToActivatedVersion();
			}
			else if(i == fillNum)
			{
				talentArray[i].SetToFrontierVersion();
			}
			else
			{
				talentArray[i].SetToLockedVersion();
			}

            if(!isInit)
            {
                // Only the point just lit (index fillNum - 1) plays the burst. On an init call
                // every burst is hidden, so reopening the panel does not replay it.
                if(i==fillNum-1)
                {
                    talentArray[i].Boooom();
                }
                else
                {
                    talentArray[i].HideBoomLight();
                }
            }
            else
            {
                talentArray[i].HideBoomLight();
            }
		}

		// fillNum must not exceed the length of talentArray or of lightPathIcon, or these indexes
		// go out of range.
		for(int i = 0;i<fillNum;i++)
        {
			talentArray[i].SetToActivatedVersion();
            if (i <= fillNum - 1)
            {
                lightPathIcon[i].spriteName = "LightBar";
            }
        }
		for (int i=0;i<tipsLabels.Length;i++)
        {
            // Each soul level owns six consecutive config rows, numbered from 1. For example,
            // soulLevel 2 with i = 0 gives 6 * 1 + 0 + 1 = 7.
            int tempIndex = 6 * (GameData.Instance.playerInfo.fixSoulInfo.soulLevel - 1) + i + 1;
            FixSoulConfigManager.FixSoulConfig tempCfg = FixSoulConfigManager.fixSoulConfigDic[tempIndex];
			if(tempCfg.attributeValue > 0)
			{
				tipsLabels[i].text = FixSoulConfigManager.TransFixSoulType(tempIndex) + "+" + HelperTools.TranslateBigDecimalToGString(GetFixSoulAttributeRealValue(tempCfg.attributeType, tempCfg.attributeValue));
			}

            // If a row has both a flat value and a percentage, the percentage text overwrites the
            // flat one.
            if(FixSoulConfigManager.fixSoulConfigDic[tempIndex].attributePercent > 0)
            {
                tipsLabels[i].text = FixSoulConfigManager.TransFixSoulType(tempIndex) + "+" + HelperTools.TranslateFloatToGString(FixSoulConfigManager.fixSoulConfigDic[tempIndex].attributePercent)+"%";
            }

        }
        // When every point is lit the button reads as level-up; otherwise it reads as light.
        if(fillNum==talentArray.Length)
        {
            lightBtnLabel.text = LSCManager.GetLS(LSInfo.升级);
        }
        else
        {
            lightBtnLabel.text = LSCManager.GetLS(LSInfo.点亮);
        }

    }

	public void Init()
	{
		for(int i = 0;i<talentArray.Length;i++)
		{
			talentArray[i].SetToLockedVersion();
		}

		for(int i = 0;i<lightPathIcon.Length;i++)
		{
			lightPathIcon[i].spriteName = "DarkBar";
		}
		
		for(int i = 0;i < tipsLabels.Length;i++)
		{
			tipsLabels[i].text = string.Empty;
		}
	}

	/// <summary>
	/// Scales a configured attribute value by the matching battle multiplier, chosen by type codes
	/// 1 to 9. Any other type logs an error and returns the value unscaled.
	/// </summary>
	public BigDecimal GetFixSoulAttributeRealValue(int attributeType, double attributeValue)
	{
		if (attributeType == 1)
		{
			return (BigDecimal)attributeValue * BattleLogic.Instance.HPMultiplier;
		}
		else if (attributeType == 2)
		{
			return (BigDecimal)attributeValue * BattleLogic.Instance.damageMultiplier;
		}
		else if (attributeType == 3)
		{
			return (BigDecimal)attributeValue * BattleLogic.Instance.damageReduction;
		}
		else if (attributeType == 4)
		{
			return (BigDecimal)attributeValue * BattleLogic.Instance.criticalLevel;
		}
		else if (attributeType == 5)
		{
			return (BigDecimal)attributeValue * BattleLogic.Instance.criticalDamage;
		}
		else if (attributeType == 6)
		{
			return (BigDecimal)attributeValue * BattleLogic.Instance.parryLevel;
		}
		else if (attributeType == 7)
		{
			return (BigDecimal)attributeValue * BattleLogic.Instance.parryDamage;
		}
		else if (attributeType == 8)
		{
			return (BigDecimal)attributeValue * BattleLogic.Instance.dpsMultiplier;
		}
		else if (attributeType == 9)
		{
			return (BigDecimal)attributeValue * BattleLogic.Instance.hppsMultiplier;
		}
		else
		{
			Debug.LogError("Unexpected type = " + attributeType);
			return (BigDecimal)attributeValue;
		}
	}

    public void HideFx()
    {
        for (int i = 0; i < talentArray.Length; i++)
        {
            talentArray[i].HideStaticFx();
        }
    }

    public void RestoreFx()
    {
        for (int i = 0; i < talentArray.Length; i++)
        {
            talentArray[i].ShowStaticFx();
        }
    }

}
