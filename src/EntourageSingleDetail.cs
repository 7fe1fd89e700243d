/*
 * Renders one formation slot in one of three states and reports its clicks to
 * EntourageDetailTopEntourageList. ApplyInfo(C_Retinue) shows a retinue's portrait, rarity frame,
 * rank suffix, awake level, alert mark and aptitude mark. ApplyInfo() shows the empty plus-sign
 * state, and SetToLocked shows the reborn requirement. Those three methods set isLocked,
 * needRebornTimesCache and operatingRetinue, which decide what OnClick reports. A glow object for
 * high rarities is created on first need and only toggled after that.
 */
using UnityEngine;


public class EntourageSingleDetail : MonoBehaviour
{
	public UISprite retinueIcon;
	public UISprite retinueRarityMark;
	public UILabel retinueNameLabel;
	public UILabel rarityPlusNumLabel;
	public UILabel awakeLevelLabel;
	public GameObject lockMark;
	public GameObject plusSign;
	public GameObject highLightMark;
	
	public EntourageDetailTopEntourageList theTopRetinueList;
	
	public int slotNum = 0;

    public SingleAlertMark theSingleAlertMark;
    public UISprite apptitudeMark;
	
	public C_Retinue operatingRetinue = null;

	private bool isLocked;
	private int needRebornTimesCache;
	
	private GameObject shinningEffect;

	/// <summary>
	/// Unity calls this every frame, so both labels are passed to the helper each frame whatever
	/// state the slot is in.
	/// </summary>
	public void Update()
	{
		HelperTools.UpdateAwakeLevelLabelAndPlusValue(awakeLevelLabel, rarityPlusNumLabel);
	}
 
	/// <summary>
	/// targetRetinue must be non-null, because its ItemID and rank are read at once for config
	/// lookups.
	/// </summary>
	public void ApplyInfo(C_Retinue targetRetinue)
	{
		operatingRetinue = targetRetinue;
		
		var retinueInfo = RetinueConfigManger.GetRetinueConfig(targetRetinue.ItemID);
		
		retinueIcon.gameObject.SetActive(true);
		plusSign.gameObject.SetActive(false);
		
		retinueIcon.spriteName = retinueInfo.portrait;
		
		retinueRarityMark.gameObject.SetActive(true);
		var rankInfo = RetinueConfigManger.GetRetinueRankConfig(targetRetinue.rank);
		retinueRarityMark.spriteName = "ItemBack_" + HelperTools.GetRarityName(rankInfo.rarityColorID);

		// Colour ids above 8 get the glow overlay. At 8 or below, an existing overlay is hidden,
		// not destroyed, so it can be shown again later.
		if(RetinueConfigManger.GetRetinueRankConfig(targetRetinue.rank).rarityColorID > 8)
		{
			if(shinningEffect == null)
			{
				// Created once per slot from the prefab held by GameMain's
				// UpdateRarityShinningEffect, then kept in shinningEffect for reuse.
				shinningEffect = (GameObject)Instantiate(GameMain.instance.GetComponent<UpdateRarityShinningEffect>().shinningEffectGO);
				shinningEffect.transform.parent = retinueRarityMark.transform.parent;
				shinningEffect.transform.localPosition = retinueRarityMark.transform.localPosition;
				shinningEffect.transform.localScale = Vector3.one;

				var effectSprite = shinningEffect.GetComponent<UISprite>();
				var originSprite = retinueRarityMark.GetComponent<UISprite>();
				// Placed one depth above the rarity frame and given its size, so the glow sits
				// directly over the frame.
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
		// The helper's return value replaces the awakeLevelLabel field itself, so later calls work
		// on whatever label it returns.
		awakeLevelLabel = HelperTools.SetAwakeLevelLabel(awakeLevelLabel, rarityPlusNumLabel, targetRetinue.awakeLevel);
		
		isLocked = false;

		theSingleAlertMark.ApplyInfo(targetRetinue.needToShowWarningMark);
        // The mark is chosen from the sum of the three multipliers; for example, 3 + 4 + 5 passes
        // 12.
        HelperTools.SetApptitudeMarkSprite(apptitudeMark, retinueInfo.hpMultiplier + retinueInfo.dpsMultiplier + retinueInfo.hpsMultiplier);
    }
	
	public void ApplyInfo()
	{
		operatingRetinue = null;
		
		retinueIcon.gameObject.SetActive(false);
		
		retinueRarityMark.gameObject.SetActive(false);
		if(shinningEffect != null)
		{
			shinningEffect.SetActive(false);
		}
		
		plusSign.gameObject.SetActive(true);
		
		retinueNameLabel.text = string.Empty;
		
		lockMark.SetActive(false);
		
		rarityPlusNumLabel.text = string.Empty;
		awakeLevelLabel = HelperTools.SetAwakeLevelLabel(awakeLevelLabel, rarityPlusNumLabel, 0);
		
		isLocked = false;

		theSingleAlertMark.ApplyInfo(false);

        // apptitudeMark may be unset here; the other widget fields are used without a null check.
        if (apptitudeMark != null)
        {
            apptitudeMark.gameObject.SetActive(false);
        }
    }

    public void SetToLocked(int inputNeedRebornTimes)
    {
        operatingRetinue = null;

        retinueIcon.gameObject.SetActive(false);

        retinueRarityMark.gameObject.SetActive(false);

        plusSign.gameObject.SetActive(false);

        // Uses the same localized format as the locked message box, filled with the required
        // reborn count.
        retinueNameLabel.text = string.Format(LSCManager.GetLS(LSInfo.转生_次以解锁), inputNeedRebornTimes);

        lockMark.SetActive(true);

        rarityPlusNumLabel.text = string.Empty;
        awakeLevelLabel = HelperTools.SetAwakeLevelLabel(awakeLevelLabel, rarityPlusNumLabel, 0);

        isLocked = true;
        // Cached so that OnClick can report the requirement without asking the list again.
        needRebornTimesCache = inputNeedRebornTimes;

        theSingleAlertMark.ApplyInfo(false);

        if (apptitudeMark != null)
        {
            apptitudeMark.gameObject.SetActive(false);
        }
    }

    public void OnClick()
	{
		if(!isLocked)
		{
			// A plus-sign slot passes a null retinue here, and the list treats that as a request
			// to choose one.
			theTopRetinueList.OnSingleRetinueClicked(operatingRetinue, slotNum);
		}
		else
		{
			theTopRetinueList.OnSingleRetinueLockedClicked(needRebornTimesCache);
		}
	}

	public void UpdateAlertMark()
	{
		if(operatingRetinue != null)
		{
			// Re-reads the retinue from player data by ItemID before reading its warning flag.
			// Empty and locked slots leave their mark as it was set.
			var targetRetinue = GameData.Instance.playerInfo.GetRetinue(operatingRetinue.ItemID);
			theSingleAlertMark.ApplyInfo(targetRetinue.needToShowWarningMark);
		}
	}
}
