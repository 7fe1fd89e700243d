/*
 * One equipment slot on the leading panel. Given a weapon, it shows icon, rarity frame, rank
 * suffix, aptitude mark and awake level. For rarity colours above 8 it adds a shine effect,
 * created on first need and reused afterwards. Given null, it shows the slot's type icon and a
 * green plus if some unused weapon of that type exists for the selected equipment set. The state
 * recorded here decides whether a click opens "how to get it" or passes the slot to the panel.
 */
using UnityEngine;
using System.Collections.Generic;

public class LeadingPanelEquipmentSlot : MonoBehaviour {

    public EquipmentHUD theLeadingPanel;

    public int equipmentTypeID;
    public UISprite equipmentIcon;
    public GameObject greenPlusIcon;

    public UISprite raritySprite;
	public UILabel rankPlusValueLabel;
    public UISprite aptitudeMark;
    public SingleAlertMark theSingleAlertMark;

    /// <summary>
    /// Equipped means a weapon is shown. NotEquipped means the slot is empty but an unused weapon
    /// of this type exists. NotAny means the slot is empty and no such weapon exists.
    /// </summary>
    private enum equipmentSlotType
    { Equipped = 1, NotEquipped = 2, NotAny = 3 }

    private equipmentSlotType recentType;

    private GameObject shinningEffect;

    public UILabel awakeLevelLabel;

    public void Update()
    {
        // Refreshes the awake and plus labels every frame through the helper.
        HelperTools.UpdateAwakeLevelLabelAndPlusValue(awakeLevelLabel, rankPlusValueLabel);
    }

	public void ApplyInfo(C_Weapon inputInfo)
	{
		if(null == inputInfo) {
			raritySprite.gameObject.SetActive(true);
			raritySprite.spriteName = "ItemBack";

			bool needToShowGreenPlus = false;

			// For player equipment the check uses the not-equipped list. For hang-up and peak sets
			// it looks for a weapon of this type whose ID is not among that set's equipped IDs.
			if(UIMain.Instance.theLeadingPanel.recentSelectingType == EquipmentHUD.EquipmentSetType.PlayerEquipment)
			{
				for(int i = 0; i < GameData.Instance.playerInfo.notEquipppedWeaponList.Count; i++)
				{
					if(GameData.Instance.playerInfo.notEquipppedWeaponList[i].equipmentType == equipmentTypeID)
					{
						needToShowGreenPlus = true;
					}
				}
			}
			else
			{
				// If the selected type is neither hang-up nor peak, this list stays empty, so any
				// weapon of this type shows the plus.
				List<int> equippedIDs = new List<int>();

				if (UIMain.Instance.theLeadingPanel.recentSelectingType == EquipmentHUD.EquipmentSetType.HangUpEquipment)
				{
					equippedIDs = GameData.Instance.playerInfo.Weapons.EquippedIDsHangUp;
				}
				else if (UIMain.Instance.theLeadingPanel.recentSelectingType == EquipmentHUD.EquipmentSetType.PeakEquipment)
				{
					equippedIDs = GameData.Instance.playerInfo.Weapons.EquippedIDsPeak;
				}
				for (int i = 0; i < GameData.Instance.playerInfo.Weapons.Weapons.Count; i++)
				{
					if (GameData.Instance.playerInfo.Weapons.Weapons[i].equipmentType == equipmentTypeID)
					{
						if (!equippedIDs.Contains(GameData.Instance.playerInfo.Weapons.Weapons[i].ItemID))
						{
							needToShowGreenPlus = true;
						}
					}
				}
			}

			// The type recorded here is what OnClick reads.
			if(needToShowGreenPlus)
			{
				greenPlusIcon.SetActive(true);
				recentType = equipmentSlotType.NotEquipped;
			}
			else
			{
				greenPlusIcon.SetActive(false);
				recentType = equipmentSlotType.NotAny;
			}

			equipmentIcon.gameObject.SetActive(true);

			EquipmentSourceConfigManager.EquipmentSourceConfig equipmentSourceConfig = EquipmentSourceConfigManager.GetEquipmentSource(equipmentTypeID);
			equipmentIcon.spriteName = equipmentSourceConfig.equipmentIcon;

            theSingleAlertMark.ApplyInfo(false);
			rankPlusValueLabel.text = string.Empty;

			if (null != aptitudeMark)
			{
				aptitudeMark.gameObject.SetActive(false);
			}
            // An empty slot shows awake level 0.
            awakeLevelLabel = HelperTools.SetAwakeLevelLabel(awakeLevelLabel, null, 0);

            if (null != shinningEffect)
            {
                shinningEffect.SetActive(false);

            }
		}
		else
		{
			equipmentIcon.gameObject.SetActive(true);
			greenPlusIcon.SetActive(false);
            raritySprite.gameObject.SetActive(true);
			equipmentIcon.spriteName = inputInfo.ItemID.ToString();
			equipmentIcon.MakePixelPerfect();
            raritySprite.spriteName = HelperTools.GetEquipmentRaritySpriteName(inputInfo);
            theSingleAlertMark.ApplyInfo(inputInfo.needToShowWarningMark);

			EquipmentConfigManger.EquipmentRankConfig config = EquipmentConfigManger.GetEquipmentRankConfig(inputInfo.rank);
			rankPlusValueLabel.text = config.suffix;

			EquipmentConfigManger.EquipmentConfig conf = EquipmentConfigManger.GetEquipmentConfig(inputInfo.ItemID);
			HelperTools.SetApptitudeMarkSprite(aptitudeMark, (float)(conf.HP + conf.damage + conf.damageReduction + conf.criticalRate + conf.criticalDamage + conf.parryRate + conf.parryDamage));

			recentType = equipmentSlotType.Equipped;

			// Only rarity colour IDs above 8 get the shine effect. It is created on first need,
			// kept as a child of this slot, and reused after that.
			if (EquipmentConfigManger.GetEquipmentRankConfig(inputInfo.rank).rarityColorID > 8)
			{
				if (null == shinningEffect)
				{
                    shinningEffect = GameObject.Instantiate(GameMain.instance.GetComponent<UpdateRarityShinningEffect>().shinningEffectGO) as GameObject;
					shinningEffect.transform.parent = transform;
					shinningEffect.transform.localPosition = raritySprite.transform.localPosition;
					shinningEffect.transform.localScale = Vector3.one;

					UISprite shinningSprite = shinningEffect.GetComponent<UISprite>();
					
					
					shinningSprite.depth = raritySprite.depth + 1 ;
					// The shine is sized from the rarity frame in fixed ratios. For example, a 90
					// by 120 frame gives a 78 by 112 shine.
					shinningSprite.width =  (raritySprite.width * 78 / 90) ;
					shinningSprite.height =  (raritySprite.height * 112 / 120) ;


                }
				else
				{
					shinningEffect.SetActive(true);
				}
                HelperTools.SetShinningEffectColor(shinningEffect, EquipmentConfigManger.GetEquipmentRankConfig(inputInfo.rank).rarityColorID);
			}
			else if (null != shinningEffect)
			{
				shinningEffect.SetActive(false);
			}
			
			awakeLevelLabel = HelperTools.SetAwakeLevelLabel(awakeLevelLabel, null, inputInfo.awakeLevel);
		}
	}

	public void OnClick()
	{
		// An empty slot with no usable weapon opens the source hint. Every other state is passed
		// to the panel.
		if (recentType == equipmentSlotType.NotAny)
		{
			UIMain.Instance.ShowHowToGetIt(equipmentTypeID);
		}
		else
		{
			theLeadingPanel.OnEquipmentSlotClicked(equipmentTypeID);
		}
	}



}
