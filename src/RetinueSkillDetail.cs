/*
 * Fills a four-slot skill panel: slot 0 holds the active skill and slots 1 to 3 the three
 * passives, each with an icon, name, description and lock shade. ApplyInfo first scans the awake
 * powers already reached for replacement active and peak skill IDs, then draws slot 0. It then
 * calls ApplyInfoWithSinglePassiveSkill once for each passive. peakType swaps names to peak skill
 * names and hides the normal descriptions, while peakIsOpen appends a peak section to every
 * description. Locked or not-yet-advanced skills get grey text or a hint naming the rarity at
 * which they unlock or advance.
 */
using UnityEngine;

public class RetinueSkillDetail : MonoBehaviour
{
	/// <summary>
	/// Each array is indexed by slot, with index 0 for the active skill and 1 to 3 for the
	/// passives, so each needs at least four entries.
	/// </summary>
	public UISprite[] retinueSkillIcon;
	public UILabel[] retinueSkillNameLabel;
	public UILabel[] retinueSkillDescriptionLabel;
	public GameObject[] retinueSkillLockShade;
	public void ApplyInfo(C_Retinue targetRetinue, bool peakIsOpen, bool peakType)
	{
		RetinueConfigManger.RetinueConfig config = RetinueConfigManger.GetRetinueConfig(targetRetinue.ItemID);
        int awakeActiveID = -1;
        int awakePeakID = -1;
        // Only powers below awakeLevel count, and a later power overrides an earlier one. For
        // example, awakeLevel 3 with active replacements 0, 41, 0 leaves awakeActiveID at 41; -1
        // means no replacement.
        for (int i = 0; i < config.awakePowerIDList.Count; i++)
        {
            if (i < targetRetinue.awakeLevel)
            {
                int replaceActive = AwakePowerConfigManager.GetAwakePowerConfig(config.awakePowerIDList[i]).AlternativeActiveSkillID;

                if (replaceActive > 0)
                {
                    awakeActiveID = replaceActive;
                }

                int replacePeak = AwakePowerConfigManager.GetAwakePowerConfig(config.awakePowerIDList[i]).AlternativePeakSkillID;

                if (replacePeak > 0)
                {
                    awakePeakID = replacePeak;
                }
            }
        }

		RetinueSkillConfigManager.RetinuePassiveSkillConfig passive1 = RetinueSkillConfigManager.GetRetinuePassiveSkill(config.retinuePassiveSkill[0].SkillID);
		RetinueSkillConfigManager.RetinuePassiveSkillConfig passive2 = RetinueSkillConfigManager.GetRetinuePassiveSkill(config.retinuePassiveSkill[1].SkillID);
		RetinueSkillConfigManager.RetinuePassiveSkillConfig passive3 = RetinueSkillConfigManager.GetRetinuePassiveSkill(config.retinuePassiveSkill[2].SkillID);
		
		// An unassigned first icon skips the whole active slot.
		if(retinueSkillIcon[0] != null)
		{
			retinueSkillDescriptionLabel[0].text = string.Empty;
			// Either replacement leads into this branch. The active skill is read at level 2 when
			// it is replaced and at level 1 otherwise.
			if (awakeActiveID > 0 || awakePeakID>0)
            {
                RetinueSkillConfigManager.RetinueActiveSkillConfig awakeActive;
                if (awakeActiveID > 0)
                {
                    awakeActive = RetinueSkillConfigManager.GetRetinueActiveSkill(awakeActiveID, 2);
                    retinueSkillIcon[0].spriteName = awakeActive.icon;
                }
                else
                {
                    awakeActive
                        = RetinueSkillConfigManager.GetRetinueActiveSkill(config.retinueActiveSkill.SkillID, 1);
                    retinueSkillIcon[0].spriteName = awakeActive.icon;
                }

				// The peak view names the replacement peak skill, or the default peak active skill
				// when there is none; the normal view names the active skill. Both use the
				// awakened name format.
				if(peakType)
				{
                    PeakConfigManager.PeakActiveSkillConfig peakConfig1 = PeakConfigManager.GetPeakASkillConfig(awakePeakID>0?awakePeakID: config.peakActiveSkill);
					retinueSkillNameLabel[0].text = "[ffd995]" + string.Format( LSCManager.GetLS(LSInfo._技能觉醒),peakConfig1.name) + "[-]";
				}
				else
				{
					//技能
                    retinueSkillNameLabel[0].text = "[ffd995]" + string.Format(LSCManager.GetLS(LSInfo._技能觉醒), awakeActive.skillName) + "[-]";
				}
				
				if(!peakType)
				{
                    retinueSkillDescriptionLabel[0].text += awakeActive.skillDescription;
				}
			}
			else
			{
				//技能
				RetinueSkillConfigManager.RetinueActiveSkillConfig config2 =RetinueSkillConfigManager.GetRetinueActiveSkill(config.retinueActiveSkill.SkillID,1);
				// config2 is level 1 and config3 is level 2 of the same active skill. The name
				// always comes from level 2, while the description depends on rank.
				RetinueSkillConfigManager.RetinueActiveSkillConfig config3 =RetinueSkillConfigManager.GetRetinueActiveSkill(config.retinueActiveSkill.SkillID,2);
				retinueSkillIcon[0].spriteName = config2.icon;
				// Below the unlock rank, the name and level-1 description are grey, with the
				// unlock rarity, and the shade is on. From the unlock rank the shade is off: at
				// the advance rank the level-2 text is shown as maxed, and below it the level-1
				// text is shown with the advance rarity.
				if(targetRetinue.rank >= config.retinueActiveSkill.SkillUnlockRank)
				{
					if(targetRetinue.rank >= config.retinueActiveSkill.skillAdvanceRank)
					{
						retinueSkillNameLabel[0].text = "[ffd995]" + config3.skillName + "[-]";
						if(!peakType)
						{
							retinueSkillDescriptionLabel[0].text += string.Format( LSCManager.GetLS(LSInfo._II已进阶到MAX),config3.skillDescription + "[ffd995]")+ "[-]";
						}
					}
					else
					{
						retinueSkillNameLabel[0].text = "[ffd995]" + config3.skillName+ "[-]";
						if(!peakType)
						{
							retinueSkillDescriptionLabel[0].text += string.Format( LSCManager.GetLS(LSInfo._进阶为_后升级),config2.skillDescription+"[ffd995]",HelperTools.GetRarityChineseName(RetinueConfigManger.GetRetinueRankConfig(RetinueConfigManger.GetRetinueConfig(targetRetinue.ItemID).retinueActiveSkill.skillAdvanceRank).rarityColorID)) + "[-]";
						}
					}
					retinueSkillLockShade[0].SetActive(false);
				}
				else 
				{
					retinueSkillNameLabel[0].text = "[808080]" + config3.skillName+ "[-]";
					if(!peakType)
					{
						retinueSkillDescriptionLabel[0].text += "[808080]" + string.Format( LSCManager.GetLS(LSInfo._进阶为_后开启),config2.skillDescriptionWithNoBBCode+"[-][ffd995]",HelperTools.GetRarityChineseName(RetinueConfigManger.GetRetinueRankConfig(config.retinueActiveSkill.SkillUnlockRank).rarityColorID)) + "[-]";
					}
					retinueSkillLockShade[0].SetActive(true);
				}
				
				// In the peak view, the name set above is replaced by the peak active skill's
				// name.
				if(peakType)
				{
					PeakConfigManager.PeakActiveSkillConfig peakConfig1 = PeakConfigManager.GetPeakASkillConfig(config.peakActiveSkill);
					retinueSkillNameLabel[0].text = "[ffd995]" + peakConfig1.name + "[-]";
				}
			}


            if (peakIsOpen)
            {
                // Bonus added to the peak skill's probability. It sums attributeValue from each
                // current peak passive whose attributeType is 11, plus each reached awake power's
                // positive PeakBattleSkillRate.
                int factor = 0;

                for (int i = 0; i < 3; i++)//被动技能 3个
                {
                    PeakConfigManager.PeakPassiveSkillConfig peakSkill = PeakConfigManager.GetTheRetinueCurrentPeakPSkillConfig(config.peakPassiveSkills[i], targetRetinue.rank);

                    if (peakSkill != null)
                    {
                        if (peakSkill.attributeType == 11)
                        {
                            factor += peakSkill.attributeValue;
                        }
                    }
                }
                for (int i = 0; i < targetRetinue.awakeLevel; i++)//觉醒技能
                {
                    AwakePowerConfigManager.AwakePowerConfig awakePower = AwakePowerConfigManager.GetAwakePowerConfig(config.awakePowerIDList[i]);
                    if (awakePower.PeakBattleSkillRate > 0)
                    {
                        factor += awakePower.PeakBattleSkillRate;
                    }
                }
                PeakConfigManager.PeakActiveSkillConfig customs = PeakConfigManager.GetPeakASkillConfig(awakePeakID>0?awakePeakID :config.peakActiveSkill);
                // The | marker in the description becomes the probability, plus the bonus when it
                // is positive. For example, probability 20 and factor 5 give 20%+5, while factor 0
                // gives 20.
                if (factor > 0)
                {
                    retinueSkillDescriptionLabel[0].text += "\n[B400FF]【"+LSCManager.GetLS(LSInfo.巅峰)+"】[-]\n" + customs.desc.Replace("|", customs.probability + "%+" + factor);
                }
                else
                {
                    retinueSkillDescriptionLabel[0].text += "\n[B400FF]【" + LSCManager.GetLS(LSInfo.巅峰) + "】[-]\n" + customs.desc.Replace("|", customs.probability.ToString());
                }
            }
		}
		
		// The passives are drawn whether or not the active slot was drawn.
		ApplyInfoWithSinglePassiveSkill(0,targetRetinue,peakIsOpen,peakType);
		ApplyInfoWithSinglePassiveSkill(1,targetRetinue,peakIsOpen,peakType);
		ApplyInfoWithSinglePassiveSkill(2,targetRetinue,peakIsOpen,peakType);
		
		
	}
	
	/// <summary>
	/// Draws passive number index into slot index + 1 with the same rules as slot 0: locked below
	/// SkillUnlockRank and advanced from skillAdvanceRank.
	/// </summary>
	private void ApplyInfoWithSinglePassiveSkill(int index,C_Retinue targetRetinue,bool peakIsOpen, bool peakType)
	{
		// An unassigned icon for this slot skips it entirely.
		if(retinueSkillIcon[index+1] != null)
		{
			retinueSkillDescriptionLabel[index+1].text = string.Empty;
			RetinueConfigManger.RetinueConfig config = RetinueConfigManger.GetRetinueConfig(targetRetinue.ItemID);
			RetinueSkillConfigManager.RetinuePassiveSkillConfig passive4 = RetinueSkillConfigManager.GetRetinuePassiveSkill(config.retinuePassiveSkill[index].SkillID);
			
			retinueSkillIcon[index+1].spriteName = passive4.icon;
			if(targetRetinue.rank >= config.retinuePassiveSkill[index].SkillUnlockRank)
			{
				retinueSkillNameLabel[index+1].text = "[ffd995]" + passive4.name + "[-]";
				
				if(targetRetinue.rank >= RetinueConfigManger.GetRetinueConfig(targetRetinue.ItemID).retinuePassiveSkill[index].skillAdvanceRank)
				{
					// The | marker takes advancedValue once the skill has advanced and value
					// before that.
					string resultDescription = passive4.description.Replace("|",passive4.advancedValue.ToString());
					
					if(!peakType)
					{
						retinueSkillDescriptionLabel[index+1].text += string.Format( LSCManager.GetLS(LSInfo._II已进阶到MAX),resultDescription+"[ffd995]") + "[-]";
					}
				}
				else 
				{
					string resultDescription = passive4.description.Replace("|",passive4.value.ToString());
					if(!peakType)
					{
						retinueSkillDescriptionLabel[index+1].text += string.Format( LSCManager.GetLS(LSInfo._进阶为_后升级),resultDescription+"[ffd995]",HelperTools.GetRarityChineseName(RetinueConfigManger.GetRetinueRankConfig(RetinueConfigManger.GetRetinueConfig(targetRetinue.ItemID).retinuePassiveSkill[index].skillAdvanceRank).rarityColorID)) + "[-]";
					}
				}
				retinueSkillLockShade[index+1].SetActive(false);
			}
			else
			{
				retinueSkillNameLabel[index+1].text = "[808080]" + passive4.name + "[-]";
				string resultDescription = passive4.descriptionWithNoBBCode.Replace("|",passive4.value.ToString());
				if(!peakType)
				{
					retinueSkillDescriptionLabel[index+1].text += "[808080]" + string.Format( LSCManager.GetLS(LSInfo._进阶为_后开启),resultDescription+"[-][ffd995]",HelperTools.GetRarityChineseName(RetinueConfigManger.GetRetinueRankConfig(config.retinuePassiveSkill[index].SkillUnlockRank).rarityColorID)) + "[-]";
				}
				
				retinueSkillLockShade[index+1].SetActive(true);
			}
				
			// In the peak view, the name comes from the first peak passive stage and stays grey
			// until the rank reaches that stage's unlockNeedRank.
			if(peakType)
			{
				PeakConfigManager.PeakPassiveSkillConfig peakConfig = PeakConfigManager.GetTheRetinueFirstPeakPSkillConfig(config.peakPassiveSkills[index]);

				if(targetRetinue.rank>=peakConfig.unlockNeedRank)
				{
					retinueSkillNameLabel[index+1].text = "[ffd995]" + peakConfig.name+"[-]";
				}
				else
				{
					retinueSkillNameLabel[index+1].text = "[808080]" + peakConfig.name+"[-]";
				}
			}

			//巅峰被动技能
			if(peakIsOpen)
			{
				retinueSkillDescriptionLabel[index+1].text += "\n[B400FF]【"+LSCManager.GetLS(LSInfo.巅峰)+"】[-]\n";
				
				int valueLevel;

                // The lookup returns null when no stage is active at the current rank, and
                // valueLevel receives a rank used below.
                PeakConfigManager.PeakPassiveSkillConfig peakSkill = PeakConfigManager.GetTheRetinueCurrentPeakPSkillConfig(config.peakPassiveSkills[index], targetRetinue.rank,out valueLevel);
				
				if(peakSkill!=null)
				{
                    // A valueLevel above the current rank means a further stage exists, so the
                    // hint names its rarity; otherwise the stage is shown as maxed.
                    if (valueLevel > targetRetinue.rank)
                    {
                        retinueSkillDescriptionLabel[index + 1].text +=
                            string.Format(
                                LSCManager.GetLS(LSInfo._进阶为_后升级), peakSkill.desc + "[ffd995]",
                                HelperTools.GetRarityChineseName(
                                    RetinueConfigManger.GetRetinueRankConfig(valueLevel).rarityColorID)) + "[-]";
                    }
                    else
                    {
                        retinueSkillDescriptionLabel[index + 1].text +=
                            string.Format(LSCManager.GetLS(LSInfo._II已进阶到MAX), peakSkill.desc + "[ffd995]") + "[-]";
                    }
				}
				else
				{
                    // No stage is active yet, so the stage at valueLevel is fetched and shown in
                    // grey with the rarity that unlocks it.
                    peakSkill = PeakConfigManager.GetTheRetinueCurrentPeakPSkillConfig(config.peakPassiveSkills[index], valueLevel);

					retinueSkillDescriptionLabel[index + 1].text +=
							"[808080]" + string.Format( LSCManager.GetLS(LSInfo._进阶为_后开启), peakSkill.desc + "[-][ffd995]", HelperTools.GetRarityChineseName(RetinueConfigManger.GetRetinueRankConfig(valueLevel).rarityColorID)) + "[-]";
				}
			}
			
		}
	}
}
