/*
 * Drives the first-charge reward popup. ApplyInfo opens it, shows the claim state and two fixed
 * reward items, and displays a retinue. Update then swaps the shown retinue every five seconds by
 * cycling through four configs loaded in Awake. The claim button only asks the server and waits.
 * Closing runs the close animation, and OnCloseAnimationFinished then destroys the model and
 * returns to the previous UI state.
 */
using UnityEngine;

public class FirstChargeRewardPanel : UIBasePopUpPanel
{
	public GameObject cannotClaimRewardRoot;
	public GameObject canClaimRewardRoot;
	public GameObject claimedRoot;

	public GeneralItem generalItem1;
	public GeneralItem generalItem2;

    /// <summary>
    /// Which of the four cached retinues is showing. It is advanced before each use, so the value 0
    /// set in Awake makes the first display show retinue 301.
    /// </summary>
    private int showingIndex;

    private RetinueConfigManger.RetinueConfig existing301;
    private RetinueConfigManger.RetinueConfig existing307;
    private RetinueConfigManger.RetinueConfig existing311;
    private RetinueConfigManger.RetinueConfig existing314;

    public UITexture retinueTexture;
    public UISprite retinueBorder;
    public UISprite retinueType;
    public UISprite retinueBattlePower;
    public UILabel retinueName;
    public EntourageStarRoot retinueStar;

    /// <summary>
    /// Time gathered toward the next retinue swap. It is reset to zero on each swap.
    /// </summary>
    private float accumulatedTime;

    void Awake()
    {
        showingIndex = 0;

        // These four configs are looked up once here and reused on every swap.
        existing301 = RetinueConfigManger.GetRetinueConfig(301);
        existing307 = RetinueConfigManger.GetRetinueConfig(307);
        existing311 = RetinueConfigManger.GetRetinueConfig(311);
        existing314 = RetinueConfigManger.GetRetinueConfig(314);
    }

    public void Update()
    {
        accumulatedTime += Time.deltaTime;
        // Once more than 5 seconds have gathered, the display moves to the next retinue.
        if(accumulatedTime > 5.0f)
        {
            accumulatedTime = 0.0f;
            ChangeFirstChargeModel();
        }
    }

    private void ChangeFirstChargeModel()
    {
        // The index cycles 1, 2, 3, 0. These show 301, 307, 311 and then 314.
        showingIndex = (showingIndex + 1) % 4;
        RetinueConfigManger.RetinueConfig retinueConfig;
        if (showingIndex == 1)
        {
            retinueConfig = existing301;
        }
        else if (showingIndex == 2)
        {
            retinueConfig = existing307;
        }
        else if (showingIndex == 3)
        {
            retinueConfig = existing311;
        }
        else
        {
            retinueConfig = existing314;
        }

        //show the retinue
        string texturePath = "UITexture/Character/";
        // In asset-bundle mode the path gets an ".ab" suffix and is lowercased. Otherwise the
        // texture loads from Resources by the plain path.
        if (GameDefine.assetbundleMode)
        {
            Texture2D retinueIcon = (Texture2D)AssetBundleMgr.LoadObjectFromFile((texturePath + retinueConfig.relatedPrefabName + ".ab").ToLower());
            retinueTexture.mainTexture = retinueIcon;
        }
        else
        {
            Texture2D retinueIcon = (Texture2D)Resources.Load(texturePath + retinueConfig.relatedPrefabName);
            retinueTexture.mainTexture = retinueIcon;
        }

        retinueType.spriteName = retinueConfig.smallHeroType.ToString();
        // Both the border sprite and the star count come from startRaise.
        retinueBorder.spriteName = retinueConfig.startRaise.ToString();
        retinueBattlePower.spriteName = HelperTools.GetRetinueScore(retinueConfig.startRaise);
        retinueBattlePower.MakePixelPerfect();

        retinueName.text = retinueConfig.name;
        retinueStar.SetStarNum(retinueConfig.startRaise);
    }



	public void ApplyInfo()
	{
        // Marks the panel as seen, which swaps the main screen's shining first-charge button for
        // the plain one.
        GameData.Instance.firstChargePanelEverEntered = true;
        UIMain.Instance.firstChargeBtn.SetActive(true);
        UIMain.Instance.firstChargeShinningBtn.SetActive(false);
        PlayPopUpAnimation();

        ChangeFirstChargeModel();
		
		// There are three exclusive states. If the reward cannot be claimed yet, the first root
		// shows. If it can be claimed but has not been, the second shows. Otherwise the claimed
		// root shows.
		if (!GameData.Instance.playerInfo.VIPFirstCanClaim)
		{
			cannotClaimRewardRoot.SetActive(true);
			canClaimRewardRoot.SetActive(false);
			claimedRoot.SetActive(false);
		}
		else if (!GameData.Instance.playerInfo.VIPFirstHasClaimed)
		{
			cannotClaimRewardRoot.SetActive(false);
			canClaimRewardRoot.SetActive(true);
			claimedRoot.SetActive(false);
		}
		else
		{
			cannotClaimRewardRoot.SetActive(false);
			canClaimRewardRoot.SetActive(false);
			claimedRoot.SetActive(true);
		}

		// Both rewards shown are fixed equipment-core items with a count of one.
		C_Item item1 = new C_Item();
		item1.type = (int)ItemTypeCode.EquipCoreItem;
		item1.ItemID = 100621;
		item1.Num = 1;
		generalItem1.ApplyInfo(item1);

		C_Item item2 = new C_Item();
		item2.type = (int)ItemTypeCode.EquipCoreItem;
		item2.ItemID = 100001;
		item2.Num = 1;
		generalItem2.ApplyInfo(item2);

	}

	public void OnCloseBtnClicked()
	{
		PlayCloseAnimation();
	}

    public override void OnCloseAnimationFinished()
	{
        LoadingManager.Instance.DestroyModelForFirstCharge();
		UIMain.Instance.ReturnToLastUIState();
	}

	public void OnClaimRewardBtnClicked()
	{
		// Shows the wait panel before sending the claim request.
		GameMain.instance.EnterWaitServerPanel();
		NetSender.instance.SendClaimFirstChargeReward();
	}

	public void OnJumpToRechargeBtnClicked()
	{
		UIMain.Instance.FadeToUIState(UIState.RechargeState);
	}

    public void OnRetinueRenderingTextureClicked()
    {
        Debug.Log("NoEffect");
    }

}
