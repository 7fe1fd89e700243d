/*
 * Renders one PVP formation slot as a retinue, an empty slot or a locked slot, and lets filled
 * slots be dragged onto other slots. The display methods follow EntourageSingleDetail, but every
 * refresh also hides the alert mark and the highlight. Clicks go to PVPFormationPanel: an empty
 * slot opens the retinue list for that slot, and a filled slot opens the retinue pop-up. Dragging
 * uses two static fields shared by all instances. OnDragStart sets theDraging, and OnDragOver sets
 * theTarget. OnDragEnd on the dragged slot then passes both slot numbers to the panel.
 */
using UnityEngine;

public class EntourageSingleDetailFetter : MonoBehaviour
{
	public Transform dragRetinueRoot;

	public UISprite retinueIcon;
	public UISprite retinueRarityMark;
	public UILabel retinueNameLabel;
	public UILabel rarityPlusNumLabel;
	public GameObject lockMark;
	public GameObject plusSign;
	public GameObject highLightMark;
	
	public PVPFormationPanel pvpFormationPanel;
	
	public int slotNum = 0;

    public SingleAlertMark theSingleAlertMark;

	public C_Retinue operatingRetinue = null;

	private bool isLocked;
	private int needRebornTimesCache;
	private GameObject shinningEffect;



	public void ApplyInfo(C_Retinue targetRetinue)
	{
        // Each refresh in this class starts by deactivating the alert mark object and the
        // highlight.
        theSingleAlertMark.gameObject.SetActive(false);
		highLightMark.SetActive(false);
		
		operatingRetinue = targetRetinue;
		
		var retinueInfo = RetinueConfigManger.GetRetinueConfig(targetRetinue.ItemID);
		
		retinueIcon.gameObject.SetActive(true);
		plusSign.gameObject.SetActive(false);
		
		retinueIcon.spriteName = retinueInfo.portrait;
		
		retinueRarityMark.gameObject.SetActive(true);
		var rankInfo = RetinueConfigManger.GetRetinueRankConfig(targetRetinue.rank);
		retinueRarityMark.spriteName = "ItemBack_" + HelperTools.GetRarityName(rankInfo.rarityColorID);

		// Same rule as the overlay above: colour ids above 8 show the glow, and lower ids hide an
		// existing one.
		if(RetinueConfigManger.GetRetinueRankConfig(targetRetinue.rank).rarityColorID > 8)
		{
			if(shinningEffect == null)
			{
				shinningEffect = (GameObject)Instantiate(GameMain.instance.GetComponent<UpdateRarityShinningEffect>().shinningEffectGO);
				shinningEffect.transform.parent = retinueRarityMark.transform.parent;
				shinningEffect.transform.localPosition = retinueRarityMark.transform.localPosition;
				shinningEffect.transform.localScale = Vector3.one;

				var effectSprite = shinningEffect.GetComponent<UISprite>();
				var originSprite = retinueRarityMark.GetComponent<UISprite>();
				// One depth above the rarity frame and matched to its size.
				effectSprite.depth = originSprite.depth + 1;
				effectSprite.width = originSprite.width;
				effectSprite.height = originSprite.height;
			}
			else
			{
				shinningEffect.SetActive(true);
			}
			HelperTools.SetShinningEffectColor(shinningEffect, RetinueConfigManger.GetRetinueRankConfig(targetRetinue.rank).rarityColorID);
		}
		else if(shinningEffect != null)
		{
			shinningEffect.SetActive(false);
		}

		retinueNameLabel.text = string.Empty;
		
		lockMark.SetActive(false);
		
		rarityPlusNumLabel.text = rankInfo.suffix;

        isLocked = false;
	}
	
	public void ApplyInfo()
	{
        theSingleAlertMark.gameObject.SetActive(false);
		highLightMark.SetActive(false);
		
		operatingRetinue = null;

        retinueIcon.gameObject.SetActive(false);

		retinueRarityMark.gameObject.SetActive(false);

		plusSign.gameObject.SetActive(true);

		retinueNameLabel.text = string.Empty;

		lockMark.SetActive(false);

		rarityPlusNumLabel.text = string.Empty;

        isLocked = false;

        theSingleAlertMark.ApplyInfo(false);
	}

	public void SetToLocked(int inputNeedRebornTimes)
	{
        theSingleAlertMark.gameObject.SetActive(false);
		highLightMark.SetActive(false);
		
		operatingRetinue = null;

        retinueIcon.gameObject.SetActive(false);

		retinueRarityMark.gameObject.SetActive(false);

		plusSign.gameObject.SetActive(false);

        retinueNameLabel.text = string.Format(LSCManager.GetLS(LSInfo.转生_次以解锁), inputNeedRebornTimes);

		lockMark.SetActive(true);

		rarityPlusNumLabel.text = string.Empty;

        isLocked = true;
        needRebornTimesCache = inputNeedRebornTimes;

        theSingleAlertMark.ApplyInfo(false);
	}

    public void OnClick()
	{
		if(!isLocked)
		{
			// Unlocked slots branch on content. An empty slot opens the list to fill slotNum, and
			// a filled slot opens the pop-up for the retinue it holds.
			if(operatingRetinue == null)
			{
				pvpFormationPanel.FadeToRetinueListPanelForChangingPVPFormation(slotNum, true);
			}
			else
			{
				pvpFormationPanel.FadeToRetinuePopUpPanel(operatingRetinue, slotNum, true);
			}
		}
		else
		{
			UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.未解锁), string.Format(LSCManager.GetLS(LSInfo.转生_次以解锁), needRebornTimesCache));
		}
	}

	public void UpdateAlertMark()
	{
		if(operatingRetinue != null)
		{
			var targetRetinue = GameData.Instance.playerInfo.GetRetinue(operatingRetinue.ItemID);
			theSingleAlertMark.ApplyInfo(targetRetinue.needToShowWarningMark);
		}
	}

	/// <summary>
	/// These fields are static, so one drag source and one target are shared across every slot
	/// instance.
	/// </summary>
	public static EntourageSingleDetailFetter theDraging;
	public static EntourageSingleDetailFetter theTarget;
	
	public void OnDragStart()
	{
		// Set even when the slot is empty. The check below then skips the visual changes, and the
		// over, out and end handlers do nothing while theDraging holds no retinue.
		theDraging = this;
		if(theDraging != null && theDraging.operatingRetinue != null)
		{
			pvpFormationPanel.downFormation.SetActive(true);
			
			// Raises four widgets by 5 depth so they draw above their neighbours during the drag.
			// OnDragEnd lowers them by the same 5, so the two amounts must stay equal.
			retinueIcon.depth += 5;
			retinueNameLabel.depth += 5;
			retinueRarityMark.depth += 5;
			rarityPlusNumLabel.depth += 5;
		}
	}

	public void OnDragOver(GameObject draggedObject)
	{
		if(theDraging != null && theDraging.operatingRetinue != null)
		{
			// The last slot dragged over becomes the target. OnDragOut does not clear it, so a
			// release outside any slot still uses the last slot hovered.
			theTarget = this;
			if(highLightMark != null)
			{
				highLightMark.SetActive(true);
			}

			// For slotNum -2, the panel's flash sprite is switched to highlight here and back to
			// normal in OnDragOut.
			if(slotNum == -2)
			{
				pvpFormationPanel.ChangeDFFlashSpriteToHighlight();
			}
		}
	}

	public void OnDragOut(GameObject draggedObject)
	{
		if(theDraging != null && theDraging.operatingRetinue != null)
		{
			if(highLightMark != null)
			{
				highLightMark.SetActive(false);
			}

			if(slotNum == -2)
			{
				pvpFormationPanel.ChangeDFFlashSpriteToNormal();
			}
		}
	}
	
	/// <summary>
	/// Returns the dragged root to its place even when nothing moved. theTarget is cleared
	/// here, so a later drag never reuses the slot this one hovered.
	/// </summary>
	public void OnDragEnd()
	{
		dragRetinueRoot.localPosition = Vector3.zero;
		if(theDraging != null && theDraging.operatingRetinue != null)
		{
			pvpFormationPanel.downFormation.SetActive(false);
			
			retinueIcon.depth -= 5;
			retinueNameLabel.depth -= 5;
			retinueRarityMark.depth -= 5;
			rarityPlusNumLabel.depth -= 5;

			// theTarget can be this same slot if the drag passed over it, and then both slot
			// numbers passed to the panel are equal.
			if(theTarget != null && operatingRetinue != null)
			{
				if(theTarget.highLightMark != null)
				{
					theTarget.highLightMark.SetActive(false);
				}

				pvpFormationPanel.ChangeRetinueInFetterByDrag(slotNum, theTarget.slotNum);
			}
			theTarget = null;
		}
	}
}
