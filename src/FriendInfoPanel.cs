/*
 * Fills a panel showing another player's details from a C_PlayerDetail. This covers realm badge
 * and stars, name, level, rebirths, power, battle stats and gain rates, portrait, border and VIP
 * level. It also fills the slot list with either the player's retinues or their weapons. The slots
 * are reset first, so slots with nothing to show stay empty. Labels are set through a helper that
 * skips unassigned ones.
 */
using UnityEngine;

public class FriendInfoPanel : MonoBehaviour
{
	public UISprite realmNameSprite;
	public GameObject[] realmStarGOs;

	
	public UILabel nameLabel;
	public UILabel levelLabel;
	public UILabel rebornTimesLabel;
	public UILabel battlePowerLabel;
	

	
	public UILabel hpLabel;
	public UILabel attackLabel;
	public UILabel defenceLabel;
	public UILabel parryLabel;
	public UILabel criticalLabel;
	public UILabel dpsLabel;
	public UILabel recoverLabel;
	
	public UILabel levelAddLabel;
	public UILabel parryRateLabel;
	public UILabel criticalRateLabel;
	
	
	public UILabel xpGainLabel;
	public UILabel goldGainLabel;
	public UILabel rareDropLabel;
	public UILabel exploreSpdLabel;

	public UISprite head;
    public UISprite border;
    public UILabel vipLabel;

    public FriendPanelEquipmentInfo[] equipmentInfoList;

    public void ApplyInfo(C_PlayerDetail result, bool isRetinue)
    {
        foreach(FriendPanelEquipmentInfo info in equipmentInfoList){
            // Clears every slot first, so slots with no matching entry stay empty after this call.
            info.Init(isRetinue);
        }

		Debug.LogError("result.RealmLevel = " + result.realmLevel);
		RuleAndRealmConfigManager.RealmConfig cf = RuleAndRealmConfigManager.GetRealmConfig(result.realmLevel);
		// Five realm levels share one name sprite. For example, realmLevel 7 gives (7 + 4) / 5 + 1
		// = 3, which is "RealmLv3".
		realmNameSprite.spriteName = "RealmLv" + ((cf.realmLevel + 4) / 5 + 1);
        for (int i = 0; i < realmStarGOs.Length; i++)
        {
            // Shows the first starNum star objects and hides the rest.
            realmStarGOs[i].SetActive(i < cf.starNum);
        }
		

        SetLabelText(nameLabel, result.name);
        SetLabelText(levelLabel, result.level.ToString());
        SetLabelText(rebornTimesLabel, result.reborns.ToString());
        SetLabelText(battlePowerLabel, HelperTools.TranslateBigDecimalToGString(result.battlePower));

		
		SetLabelText(hpLabel, "[ffd995]" + LSCManager.GetLS(LSInfo.生命) + "[-]" + "  " + HelperTools.TranslateDoubleToGString(result.battleInfo.hp));
		SetLabelText(attackLabel, "[ffd995]" + LSCManager.GetLS(LSInfo.攻击) + "[-]" + "  " + HelperTools.TranslateDoubleToGString(result.battleInfo.clickDamage));
		SetLabelText(defenceLabel, "[ffd995]" + LSCManager.GetLS(LSInfo.防御) + "[-]" + "  " + HelperTools.TranslateDoubleToGString(result.battleInfo.reduceDamage));
		SetLabelText(parryLabel, "[ffd995]" + LSCManager.GetLS(LSInfo.格挡减伤) + "[-]" + "  " + HelperTools.TranslateDoubleToGString(result.battleInfo.parryDamage));
		SetLabelText(criticalLabel, "[ffd995]" + LSCManager.GetLS(LSInfo.暴击增伤) + "[-]" + "  " + HelperTools.TranslateDoubleToGString(result.battleInfo.criticalDamage));
		SetLabelText(dpsLabel, "[ffd995]" + LSCManager.GetLS(LSInfo.秒伤) + "[-]" + "  " + HelperTools.TranslateDoubleToGString(result.battleInfo.secondDamage));
		SetLabelText(recoverLabel, "[ffd995]" + LSCManager.GetLS(LSInfo.恢复) + "[-]" + "  " + HelperTools.TranslateDoubleToGString(result.battleInfo.recover));
		
		// The multiplier is shown as a percent bonus. For example, 1.25 becomes (1.25 - 1) * 100 =
		// 25, followed by "%".
		SetLabelText(levelAddLabel, "[ffd995]" + LSCManager.GetLS(LSInfo.主角等级加成) + "[-]" + "  " + HelperTools.TranslateDoubleToGString((((result.battleInfo.finalTuningMultiplier - 1) * 100)))+ "%");
		SetLabelText(parryRateLabel, "[ffd995]" + LSCManager.GetLS(LSInfo.格挡等级) + "[-]" + "  " + HelperTools.TranslateDoubleToGString(result.battleInfo.parryRate));
		SetLabelText(criticalRateLabel, "[ffd995]" + LSCManager.GetLS(LSInfo.暴击等级) + "[-]" + "  " + HelperTools.TranslateDoubleToGString(result.battleInfo.criticalRate));
		
		// The rates are fractions shown as whole percents. For example, 0.5 is shown as "50%".
		SetLabelText(xpGainLabel, "[ffd995]" + LSCManager.GetLS(LSInfo.经验获取) + "[-]" + "  " + (result.battleInfo.raiseEF * 100).ToString("0") + "%");
		SetLabelText(goldGainLabel, "[ffd995]" + LSCManager.GetLS(LSInfo.金钱获取) + "[-]" + "  " + (result.battleInfo.raiseGF * 100).ToString("0") + "%");
		SetLabelText(rareDropLabel, "[ffd995]" + LSCManager.GetLS(LSInfo.稀有掉落) + "[-]" + "  " + (result.battleInfo.raiseMF * 100).ToString("0") + "%");
		SetLabelText(exploreSpdLabel, "[ffd995]" + LSCManager.GetLS(LSInfo.探索速度) + "[-]" + "  " + (result.battleInfo.raiseExplore * 100).ToString("0") + "%");
		
		head.spriteName = result.isMale? "MalePortrait" : "FemalePortrait";
		// A positive peak-arena grade is appended to the border sprite name. Otherwise the plain
		// "ItemBack" sprite is used.
		border.spriteName = "ItemBack" + (result.peakArenaGrade > 0 ? result.peakArenaGrade.ToString() : string.Empty);
        border.MakePixelPerfect();
        vipLabel.text = result.vipLevel.ToString();

        if (isRetinue)
        {
            // Each formation entry is matched to the retinue with the same ID, which goes into the
            // slot at its formationID index.
            foreach (C_RetinueFormation info in result.retinueFormation)
            {
                foreach (C_Retinue retinue in result.retinues)
                {
                    if (info.retinueID == retinue.ItemID)
                    {
                        equipmentInfoList[info.formationID].ApplyInfo(retinue);
                    }
                }
            }
        }
        else
        {
            foreach (C_Weapon equipment in result.weapons)
            {
                // equipmentType counts from 1, so type 1 fills slot 0.
                equipmentInfoList[equipment.equipmentType - 1].ApplyInfo(equipment);
            }
        }

    }

    public void OnCloseBtnClick()
    {
    	gameObject.SetActive(false);
    }

    /// <summary>
    /// A label that is not assigned is skipped, so panels missing some labels still fill the rest.
    /// </summary>
    private void SetLabelText(UILabel uilb, string text) 
    {
        if (uilb == null)
            return ;

        uilb.text = text;
    }

}
