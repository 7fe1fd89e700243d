/*
 * Drives one cell of the equipment list, which shows either an owned weapon or a weapon the player
 * does not own but collects crack items for. The container's data reaches the parameterless
 * ApplyInfo override. It calls the C_Weapon overload when a weapon is present and the crack-ID
 * overload otherwise. Each overload switches between gotRoot and notGotRoot and records the caches
 * that OnClick reads later. OnClick sends an owned weapon to one of two list panels based on the
 * current UI state. For an unowned weapon it either sends a compose request, when enough crack
 * items are held, or opens the crack item's tips.
 */
using System;
using UnityEngine;

public class EquipmentListPanelSingleEquipmentProp : ImprovedUICustomProp
{
	public UISprite equipmentIconSprite;
	public UISprite equipmentRaritySprite;

	public UILabel ENNumLabel;
	public GameObject ENMark;
	public GameObject isEquippedMark;
	public GameObject isEquippedInSpecialWeaponMark;

	public GameObject gotRoot;

	public UILabel equipmentNameLabel_InGotRoot;
	public UILabel equipmentAptitudeLabel_InGotRoot;
	public RetinueAptitudeRoot retinueAptitudeLabel;
	public UILabel equipmentLevelLabel_InGotRoot;
	public EquipmentStarRoot theEquipmentStarRoot;

	public EquipmentDetailEnchantDetailRoot theEnchantRoot;

	public GameObject notGotRoot;

	public UILabel equipmentNameLabel_InNotGotRoot;
	public UILabel equipmentAptitudeLabel_InNotGotRoot;

	public UISlider crackSlider;
	public UILabel crackNumLabel;

	public EquipmentListPanel theEquipmentListPanel;

	/// <summary>
	/// These caches are set by whichever ApplyInfo overload ran last. OnClick treats a null
	/// targetWeaponCache as the crack case, so the weapon overload sets both IDs to -1 and the
	/// crack overload nulls the weapon.
	/// </summary>
	C_Weapon targetWeaponCache;
	int targetCrackIDCache;
	int targetWeaponIDCache;

	/// <summary>
	/// Set only by the crack overload. OnClick reads it to choose between composing and showing
	/// tips.
	/// </summary>
	bool crackIsEnough = false;

	public GameObject progressFrontForCrackEnough;
	public GameObject progressFrontForCrackNotEnough;

	public SingleAlertMark theSingleAlertMark;

	public UISprite apptitudeMark;

	public UILabel crackNumGot;
	
	/// <summary>
	/// Created on the first rank whose rarityColorID is above 8 and reused after that. Because
	/// cells get reused for other data, it is hidden rather than destroyed when a later weapon has
	/// a lower rarity.
	/// </summary>
	GameObject shinningEffect;

	public void ApplyInfo(C_Weapon targetWeapon)
	{
		targetWeaponCache = targetWeapon;
		targetCrackIDCache = -1;
		targetWeaponIDCache = -1;

		gotRoot.SetActive(true);
		notGotRoot.SetActive(false);

		EquipmentConfigManger.EquipmentConfig equipmentConfig = EquipmentConfigManger.GetEquipmentConfig(targetWeapon.ItemID);

		equipmentNameLabel_InGotRoot.text = HelperTools.AssembleEquimentName(targetWeapon.rank, equipmentConfig.name,targetWeapon.awakeLevel);

		retinueAptitudeLabel.ApplyInfo(targetWeapon, equipmentConfig);

		equipmentLevelLabel_InGotRoot.text = "[ffd995]" + LSCManager.GetLS(LSInfo.等级) + "：" + targetWeapon.LV.ToString() + "[-]";

		equipmentIconSprite.spriteName = equipmentConfig.ID.ToString();
		equipmentRaritySprite.spriteName = HelperTools.GetEquipmentRaritySpriteName(targetWeapon.rank);

		if (EquipmentConfigManger.GetEquipmentRankConfig(targetWeapon.rank).rarityColorID > 8)
		{
			if (shinningEffect == null)
			{
				// The effect is placed under the rarity sprite's parent at the same local position
				// and drawn one depth above it. It is sized to 78/90 of its width and 112/120 of
				// its height using integer math. For example, a 90x120 sprite gives 78x112, and a
				// width of 100 gives 7800/90 = 86.
				shinningEffect = (GameObject)GameObject.Instantiate(GameMain.instance.GetComponent<UpdateRarityShinningEffect>().shinningEffectGO);

				shinningEffect.transform.parent = equipmentRaritySprite.transform.parent;
				shinningEffect.transform.localPosition = equipmentRaritySprite.transform.localPosition;
				shinningEffect.transform.localScale = Vector3.one;

				UISprite tempShinningEffectSprite = shinningEffect.GetComponent<UISprite>();
				UISprite tempTargetBaseSprite = equipmentRaritySprite.GetComponent<UISprite>();
				tempShinningEffectSprite.depth = tempTargetBaseSprite.depth + 1;
				tempShinningEffectSprite.width = (int)(tempTargetBaseSprite.width * 78 / 90);
				tempShinningEffectSprite.height = (int)(tempTargetBaseSprite.height * 112 / 120);
			}
			else
			{
				shinningEffect.SetActive(true);
			}
			
			// The color is set again on every call, including reuse, so a reused cell takes the
			// new rank's color.
			HelperTools.SetShinningEffectColor(shinningEffect, EquipmentConfigManger.GetEquipmentRankConfig(targetWeapon.rank).rarityColorID);
		}
		else
		{
			if (shinningEffect != null)
			{
				shinningEffect.SetActive(false);
			}
		}
		
		if (equipmentConfig.ENnum > 0)
		{
			ENNumLabel.text = equipmentConfig.ENnum.ToString();
			ENMark.SetActive(true);
		}
		else
		{
			ENNumLabel.text = string.Empty;
			ENMark.SetActive(false);
		}

		theEquipmentStarRoot.SetStarNum(targetWeapon.raise);

		// Which equipped test applies depends on the set being edited: the weapon's own Equipped
		// flag for the global set, or whether its ItemID is in the hang-up or peak ID list. For
		// any other set type the mark keeps its previous state.
		EquipmentHUD.EquipmentSetType tempEquipmentSetType = UIMain.Instance.GetRecentOperatingEquipmentSetType();

		if (tempEquipmentSetType == EquipmentHUD.EquipmentSetType.GlobalEquipment)
		{
			isEquippedMark.SetActive(targetWeapon.Equipped);
		}
		else if (tempEquipmentSetType == EquipmentHUD.EquipmentSetType.HangUpEquipment)
		{
			isEquippedMark.SetActive(GameData.Instance.playerInfo.Weapons.EquippedIDsHangUp.Contains(targetWeapon.ItemID));
		}
		else if (tempEquipmentSetType == EquipmentHUD.EquipmentSetType.PeakEquipment)
		{
			isEquippedMark.SetActive(GameData.Instance.playerInfo.Weapons.EquippedIDsPeak.Contains(targetWeapon.ItemID));
		}

		// Scans every retinue without stopping early. The mark turns on if any retinue's
		// specialWeaponID equals this weapon's ItemID.
		bool tempIsEquippedInSpecialWeapon = false;

		for (int i = 0; i < GameData.Instance.playerInfo.retinueList.Count; i++)
		{
			if (GameData.Instance.playerInfo.retinueList[i].specialWeaponID == targetWeapon.ItemID)
			{
				tempIsEquippedInSpecialWeapon = true;
			}
		}

		isEquippedInSpecialWeaponMark.SetActive(tempIsEquippedInSpecialWeapon);
	
		// Only the crack case can show the alert mark, so owned weapons hide it.
		if (theSingleAlertMark != null)
		{
			theSingleAlertMark.Hide();
		}

		if (apptitudeMark != null)
		{
			// The aptitude mark is based on the sum of the config's seven base stats, not on the
			// weapon's upgraded values.
			HelperTools.SetApptitudeMarkSprite(apptitudeMark, equipmentConfig.HP + equipmentConfig.damage + equipmentConfig.damageReduction + equipmentConfig.criticalRate + equipmentConfig.criticalDamage + equipmentConfig.parryRate + equipmentConfig.parryDamage);
		}

		theEnchantRoot.ApplyInfo(targetWeapon);

		if (crackNumGot != null)
		{
			crackNumGot.text = HelperTools.TranslateDoubleToGString(GameData.Instance.playerInfo.GetItemNum(equipmentConfig.crackID));
		}
	}

	/// <summary>
	/// Fills the not-owned layout from the config that belongs to crackID. The rarity sprite uses
	/// rank 1, and targetWeaponIDCache keeps the config ID that a compose request will send.
	/// </summary>
	public void ApplyInfo(int crackID)
	{
		gotRoot.SetActive(false);
		notGotRoot.SetActive(true);

		EquipmentConfigManger.EquipmentConfig equipmentConfig = EquipmentConfigManger.GetEquipmentConfigForTargetCrack(crackID);

		targetWeaponCache = null;
		targetCrackIDCache = crackID;
		targetWeaponIDCache = equipmentConfig.ID;

		equipmentNameLabel_InNotGotRoot.text = equipmentConfig.name;

		equipmentAptitudeLabel_InNotGotRoot.text = "[ffd995]" + LSCManager.GetLS(LSInfo.资质) + "：" + equipmentConfig.aptitude + "[-]";

		equipmentIconSprite.spriteName = equipmentConfig.ID.ToString();
		equipmentRaritySprite.spriteName = HelperTools.GetEquipmentRaritySpriteName(1);

		if (equipmentConfig.ENnum > 0)
		{
			ENNumLabel.text = equipmentConfig.ENnum.ToString();
			ENMark.SetActive(true);
		}
		else
		{
			ENNumLabel.text = string.Empty;
			ENMark.SetActive(false);
		}

		double tempCrackNum = GameData.Instance.playerInfo.GetItemNum(crackID);

		// The ratio is held divided by needed, so 30 held of 50 needed gives 0.6 and the label
		// "30/50".
		crackSlider.value = (float)(tempCrackNum / equipmentConfig.needCrackNum);
		crackNumLabel.text = tempCrackNum.ToString() + "/" + equipmentConfig.needCrackNum.ToString();

		// Enough means held is at least needed. This flag picks which progress fill shows, whether
		// the alert mark appears and what OnClick does.
		crackIsEnough = tempCrackNum >= equipmentConfig.needCrackNum;

		progressFrontForCrackEnough.SetActive(crackIsEnough);
		progressFrontForCrackNotEnough.SetActive(!crackIsEnough);

		if (theSingleAlertMark != null)
		{
			if (crackIsEnough)
			{
				theSingleAlertMark.Show();
			}
			else
			{
				theSingleAlertMark.Hide();
			}
		}

		if (apptitudeMark != null)
		{
			HelperTools.SetApptitudeMarkSprite(apptitudeMark, equipmentConfig.HP + equipmentConfig.damage + equipmentConfig.damageReduction + equipmentConfig.criticalRate + equipmentConfig.criticalDamage + equipmentConfig.parryRate + equipmentConfig.parryDamage);
		}


		// Both equipped marks are cleared because the cell may have shown an owned weapon before.
		isEquippedMark.SetActive(false);
		isEquippedInSpecialWeaponMark.SetActive(false);
	}

	public void SetNotHaveTitleAvailability(bool inputAvailability)
	{
	}

	/// <summary>
	/// An owned weapon goes to theEquipmentListPanel in the plain list, enchant and alchemy list
	/// states. In every other state it goes to theEquipmentListPanelForChangingEquipment.
	/// </summary>
	public void OnClick()
	{
		if (targetWeaponCache != null)
		{
			if (UIMain.Instance.RecentUISTate == UIState.EquipmentListState || UIMain.Instance.RecentUISTate == UIState.EquipmentListStateForEnchantPanel || UIMain.Instance.RecentUISTate == UIState.EquipmentListStateForAlchemyPanel)
			{
				UIMain.Instance.theEquipmentListPanel.OnSinglePropClicked(targetWeaponCache);
			}
			else
			{
				UIMain.Instance.theEquipmentListPanelForChangingEquipment.OnSinglePropClicked(targetWeaponCache);
			}
		}
		else
		{
			if (crackIsEnough)
			{
				// The wait panel opens before the compose request for the config ID in
				// targetWeaponIDCache is sent.
				GameMain.instance.EnterWaitServerPanel();
				NetSender.instance.Send_WeaponCompose(targetWeaponIDCache);
			}
			else
			{
				// A temporary C_Item with type 1, the crack ID and Num 0 is built only to open the
				// tips view for that crack item.
				C_Item tempItem = new C_Item();
				tempItem.type = 1;
				tempItem.ItemID = targetCrackIDCache;
				tempItem.Num = 0;
				UIMain.Instance.ShowTips(tempItem, TipsFromScreenType.EquipmentOrRetinueList);
			}
		}
	}

	/// <summary>
	/// Called by the container. RelatedPropData must be an EquipmentListPanelItemPropData, or the
	/// cast throws.
	/// </summary>
	protected override void ApplyInfo ()
	{
		EquipmentListPanelItemPropData tempData = (EquipmentListPanelItemPropData)RelatedPropData;

		if (tempData.targetWeapon != null)
		{
			ApplyInfo(tempData.targetWeapon);
		}
		else
		{
			ApplyInfo(tempData.crackID);
		}
	}
}
