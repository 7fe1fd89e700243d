using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Root of the main scene's UI. It lives on across scene loads (LoadingManager keeps it and calls
/// Init after each main scene load), runs the screen state machine and shows the message boxes.
/// </summary>
public class UIMain : MonoBehaviour
{
    private static UIMain instance;

    public static UIMain Instance
    {
        get { return instance; }
    }

    public GeneralPopUpPanel thePopUpPanel;
    public TutorialManager theTutorialManager = new TutorialManager();
    public AttributeChangeManager theAttributeChangeManager;
    public UIFxHideFlagManager theFxHideFlagManager;
    // Carries the WaitingServerPanel that GameMain shows while a request waits for its answer.
    public GameObject waitingServerPanel;

    // The shared popups and the icon atlases of the main UI.
    public PopUpManager thePopUpManager;
    public AtlasManager theAtlasManager;
    public VIPHoneyTrapPanel theVIPHoneyTrapPanel;
    public SelfDisappearPopUpPanel theSelfDisappearPopUpPanel;
    public GetItemPanel theGetItemPanel;
    public TipsPanel theTipsPanel;
    public PlayerInfoPanel thePlayerInfoPopUp;
    public BuyCommodityPopUp theBuyCommodityPopUp;
    public QuickBuyStaminaPopUpPanel theQuickBuyStaminaPopUpPanel;
    public RelicDetailPopUp theRelicDetailPopUp;
    public SevenDayTargetPanel theSevenDayTargetPanel;

    // The peak arena screen (the server's replies reach its rows through it).
    public PeakArenaPanel peakArenaPanel;

    // The screens of achievements, daily tasks, chat, coupons, friends, first charge, recharge, the
    // VIP gifts, the time-limited activities, the black market and the relic palace (their items and
    // the server's replies reach them through these).
    public AchievementPanel theAchievementPanel;
    public DailyTaskListPanel theDailyTaskListPanel;
    public ChatPanel theChatPanel;
    public CouponPanel theCouponPanel;
    public FriendPanel theFriendPanel;
    public FirstChargeRewardPanel theFirstChargeRewardPanel;
    public RechargePanel theRechargePanel;
    public VIPDailyRewardActivity theVIPDailyRewardActivity;
    public VIPSingleTimeRewardActivity theVIPSingleTimeRewardActivity;
    public VIPWeeklyRewardActivity theVIPWeeklyRewardActivity;
    public TimeLimitRechargeActivityPanel theTimeLimitRechargeActivityPanel;
    public TimeLimitSecKillActivityPanel theTimeLimitSecKillActivityPanel;
    public TimeLimitSingleChargeActivityPanel theTimeLimitSingleChargeActivityPanel;
    public TimeLimitReachLevelPropRoot theTimeLimitReachLevelPropRoot;
    public BlackMarketeerPanel theBlackMarketeerPanel;
    public RelicPalacePanel theRelicPalacePanel;
    public RelicPackagePanel theRelicPackagePanel;
    // The main screen's first-charge button, plain and shining (shining while the reward waits).
    public GameObject firstChargeBtn;
    public GameObject firstChargeShinningBtn;
    // A full-screen plate that swallows input while an animation runs.
    public GameObject bafflePlate;

    // The stage, challenge, ladder, survivor trial, wanted boss, mystery cave, hang-up and
    // preaching screens (their items and the server's replies reach them through these).
    public SmallLevelSelectPanel theSmallLevelSelectPanel;
    public ChallengePanel theChallengePanel;
    public DamageLadderPanel theDamageLadderPanel;
    public SurvivorTrialPanel theSurvivorTrialPanel;
    public WantedBossPanel theWantedBossPanel;
    public EnchantingRockCaveExplorationPanel theEnchantingRockCaveExplorationPanel;
    public OnHooKPanel theOnHookPanel;
    public PreachingAreaRoot thePreachingAreaRoot;

    // The equipment, retinue, rules and realm, fix-soul and smelting screens and their popups (their
    // items and the server's replies reach them through these). theLeadingPanel is the leading
    // screen's equipment part; theEquipmentListPanelForChangingEquipment is the list that picks gear
    // for a slot; theAccountPanel is the account bar the retinue screen hides.
    public EquipmentHUD theLeadingPanel;
    public EquipmentListPanel theEquipmentListPanel;
    public EquipmentListPanel theEquipmentListPanelForChangingEquipment;
    public EquipmentDetailPanel theEquipmentDetailPanel;
    public EquipmentInfoPopUp theEquipmentInfoPopUp;
    public EquipmentAwakeDetailPanel theEquipmentAwakeDetailPanel;
    public EquipmentStrengthenPanel theEquipmentStrengthenPanel;
    public EnchantPanel theEnchantPanel;
    public AlchemyPanel theAlchemyPanel;
    public EntourageDetailPanel theRetinueDetailPanel;
    public RetinueInfoPopUp theRetinueInfoPopUp;
    public RetinueStrengthenPanel theRetinueStrengthenPanel;
    public RulePanel theRulePanel;
    public FixSoulPanel theFixSoulPanel;
    // The talent screen's part that shows the active page's talents and creates the next one.
    public CreateNewTalentProp theCreateNewTalentProp;
    public SmeltPanel theSmeltPanel;
    public GameObject theAccountPanel;
    // The retinue list (also the one that picks a retinue for a formation slot) and the peak
    // formation screen.
    public RetinueListPanel theRetinueListPanel;
    public PVPFormationPanel pvpFormationPanel;

    public NoticePanel theNoticePanel;

    private UIState recentUIState = UIState.MainState;
    // The states left by FadeToUIState, last one on top; ReturnToLastUIState goes back to it.
    private Stack<UIState> uiStateStack = new Stack<UIState>();

    void Awake()
    {
        instance = this;
    }

    void OnDestroy()
    {
        if (instance == this)
        {
            instance = null;
        }
    }

    /// <summary>
    /// Runs after every main scene load. The main state is the base of the new stack, and the
    /// panel asked for by the scene that was left opens on top of it.
    /// </summary>
    public void Init(FadeToAfterLoadMainScene targetPanel)
    {
        ClearUIStateStack();
        recentUIState = UIState.MainState;

        switch (targetPanel)
        {
            case FadeToAfterLoadMainScene.GuildBossState:
                FadeToUIState(UIState.GuildBossState);
                break;
            case FadeToAfterLoadMainScene.PVPFormationState:
                FadeToUIState(UIState.PVPFormationState);
                break;
            case FadeToAfterLoadMainScene.PeakArenaState:
                FadeToUIState(UIState.PeakArenaState);
                break;
            case FadeToAfterLoadMainScene.RebornPanel:
                FadeToRebornPanel();
                break;
            default:
                FadeToUIState(UIState.MainState);
                break;
        }

        SetAccountInfo();
    }

    //==================================================================
    //================UI STATE==========================================
    //==================================================================

    public UIState RecentUISTate
    {
        get { return recentUIState; }
    }

    /// <summary>
    /// Enters targetState and shows its screen. The state left is put on the stack, except when
    /// the screen is only shown again; the main state is the root, so entering it empties the
    /// stack.
    /// </summary>
    public void FadeToUIState(UIState targetState)
    {
        if (targetState == UIState.MainState)
        {
            uiStateStack.Clear();
        }
        else if (targetState != recentUIState)
        {
            uiStateStack.Push(recentUIState);
        }
        recentUIState = targetState;
        ShowUIState(targetState, false);
    }

    /// <summary>
    /// Goes back to the state the last FadeToUIState left; with an empty stack it goes to the main
    /// state.
    /// </summary>
    public void ReturnToLastUIState()
    {
        if (uiStateStack.Count > 0)
        {
            recentUIState = uiStateStack.Pop();
            ShowUIState(recentUIState, true);
        }
        else
        {
            FadeToUIState(UIState.MainState);
        }
    }

    /// <summary>
    /// Forgets the states left so far, so the present state returns straight to the main state.
    /// </summary>
    public void ClearUIStateStack()
    {
        uiStateStack.Clear();
    }

    // The screen shown for the present state (null on the main state and on states without one).
    private GameObject shownScreen;
    // How the retinue detail screen was last entered: with the formation's list on top or not.
    private bool retinueDetailWithTop = true;

    /// <summary>
    /// Hides the screen of the state left and shows the screen of targetState, filled with
    /// GameData's data. Screens that show one item (gear, a retinue) are filled by the FadeTo
    /// method that names it; shown again (returning), they show that item again.
    /// </summary>
    void ShowUIState(UIState targetState, bool returning)
    {
        C_PlayerInfo player = GameData.Instance.playerInfo;
        switch (targetState)
        {
            case UIState.LeadingState:
                if (Show(theLeadingPanel)) theLeadingPanel.ApplyInfo(player);
                break;
            case UIState.ChallengeState:
                if (Show(theChallengePanel)) theChallengePanel.ApplyInfo(player);
                break;
            case UIState.LevelSelectState:
                if (Show(theSmallLevelSelectPanel)) theSmallLevelSelectPanel.ApplyInfo();
                break;
            case UIState.RebornState:
                if (Show(theSmeltPanel)) theSmeltPanel.OpenRebornSmelt();
                break;
            case UIState.PeakArenaState:
                if (Show(peakArenaPanel)) peakArenaPanel.ApplyInfo();
                break;
            case UIState.PVPFormationState:
                if (Show(pvpFormationPanel)) pvpFormationPanel.ApplyInfo();
                break;
            case UIState.EquipmentListState:
                if (Show(theEquipmentListPanel)) theEquipmentListPanel.ApplyInfo(player);
                break;
            case UIState.EquipmentListStateForChangingEquipment:
                Show(theEquipmentListPanelForChangingEquipment);
                break;
            case UIState.EquipmentDetailState:
                if (Show(theEquipmentDetailPanel) && returning) theEquipmentDetailPanel.ApplyInfoUsingCache();
                break;
            case UIState.EquipmentListStateForEnchantPanel:
                if (Show(theEquipmentListPanel)) theEquipmentListPanel.ApplyInfo(player, 0, GetRecentOperatingEquipmentSetType(), true, false);
                break;
            case UIState.EquipmentListStateForAlchemyPanel:
                if (Show(theEquipmentListPanel)) theEquipmentListPanel.ApplyInfo(player, 0, GetRecentOperatingEquipmentSetType(), false, true);
                break;
            case UIState.EquipmentAwakeState:
                if (Show(theEquipmentAwakeDetailPanel) && returning) theEquipmentAwakeDetailPanel.RefreshScreen();
                break;
            case UIState.EnchantState:
                Show(theEnchantPanel);
                break;
            case UIState.SmeltState:
                if (Show(theSmeltPanel)) theSmeltPanel.ApplyInfo();
                break;
            case UIState.RetinueListState:
                if (Show(theRetinueListPanel)) theRetinueListPanel.ApplyInfoImple(player, 0, false);
                break;
            case UIState.RetinueDetailState:
                if (Show(theRetinueDetailPanel) && returning) theRetinueDetailPanel.ApplyLastEnterType(retinueDetailWithTop);
                break;
            case UIState.RechargeState:
                if (Show(theRechargePanel)) theRechargePanel.ApplyInfo(player);
                break;
            case UIState.FirstChargeRewardState:
                if (Show(theFirstChargeRewardPanel)) theFirstChargeRewardPanel.ApplyInfo();
                break;
            case UIState.CouponState:
                if (Show(theCouponPanel)) theCouponPanel.ApplyInfo();
                break;
            case UIState.RelicPalaceState:
                if (Show(theRelicPalacePanel)) theRelicPalacePanel.ApplyInfo();
                break;
            case UIState.BlackMarketeerState:
                if (Show(theBlackMarketeerPanel)) theBlackMarketeerPanel.ApplyInfo();
                break;
            case UIState.EnchantingRockCaveExplorationState:
                if (Show(theEnchantingRockCaveExplorationPanel)) theEnchantingRockCaveExplorationPanel.ApplyInfo(true);
                break;
            case UIState.OnHookState:
                if (Show(theOnHookPanel))
                {
                    theOnHookPanel.PlayPopUpAnimation();
                    theOnHookPanel.ApplyInfo();
                }
                break;
            case UIState.PreachingState:
                if (Show(thePreachingAreaRoot)) thePreachingAreaRoot.ApplyInfo();
                break;
            case UIState.DamageLadderState:
                Show(theDamageLadderPanel);
                break;
            case UIState.WantedBossState:
                if (Show(theWantedBossPanel)) theWantedBossPanel.Init();
                break;
            case UIState.FriendState:
                if (Show(theFriendPanel)) theFriendPanel.ApplyInfo();
                break;
            case UIState.ChatState:
                if (Show(theChatPanel)) theChatPanel.ApplyInfo();
                break;
            case UIState.NoticeState:
                if (Show(theNoticePanel)) theNoticePanel.EnterPanel(GameData.Instance.notice);
                break;
            case UIState.SurvivorTrialState:
                Show(theSurvivorTrialPanel);
                break;
            case UIState.EquipmentStrengthenState:
                Show(theEquipmentStrengthenPanel);
                break;
            case UIState.RuleState:
                if (Show(theRulePanel)) theRulePanel.ApplyInfo();
                break;
            case UIState.FixSoulState:
                if (Show(theFixSoulPanel)) theFixSoulPanel.ApplyInfo(true);
                break;
            case UIState.TalentState:
                if (Show(theCreateNewTalentProp)) theCreateNewTalentProp.ApplyInfo(player);
                break;
            case UIState.RetinueStrengthenState:
                if (Show(theRetinueStrengthenPanel) && returning) theRetinueStrengthenPanel.RefreshScreen();
                break;
            case UIState.AchievementState:
                Show(theAchievementPanel);
                break;
            case UIState.DailyTaskState:
                Show(theDailyTaskListPanel);
                break;
            case UIState.ActivityState:
                Show(recentActivityPanel);
                break;
            default:
                Show(null);
                break;
        }
    }

    /// <summary>
    /// Hides the screen shown so far and shows screen (none when null); tells whether there is
    /// one to fill.
    /// </summary>
    bool Show(Component screen)
    {
        GameObject screenGO = screen != null ? screen.gameObject : null;
        if (shownScreen != null && shownScreen != screenGO)
        {
            shownScreen.SetActive(false);
        }
        shownScreen = screenGO;
        if (screenGO == null)
        {
            return false;
        }
        screenGO.SetActive(true);
        return true;
    }

    // The activity or gift panel that the activity state shows (null until one's data arrives).
    private Component recentActivityPanel;

    /// <summary>
    /// The activity state with panel shown (the caller fills it); null keeps the panel shown last.
    /// </summary>
    public void FadeToActivityPanel(Component panel)
    {
        if (panel != null)
        {
            recentActivityPanel = panel;
        }
        FadeToUIState(UIState.ActivityState);
    }

    public void FadeToLevelSelectState()
    {
        FadeToUIState(UIState.LevelSelectState);
    }

    public void FadeToRebornPanel()
    {
        FadeToUIState(UIState.RebornState);
    }

    public void FadeToArenaPanel()
    {
        FadeToUIState(UIState.ArenaState);
    }

    public void FadeToShopPanel()
    {
        FadeToUIState(UIState.ShopState);
    }

    public void FadeToNoticePanel()
    {
        FadeToUIState(UIState.NoticeState);
    }

    public void FadeToGuildPanel()
    {
        FadeToUIState(UIState.GuildState);
    }

    public void FadeToRulePanel()
    {
        FadeToUIState(UIState.RuleState);
    }

    public void FadeToFixSoulPanel()
    {
        FadeToUIState(UIState.FixSoulState);
    }

    public void FadeToTalentPanel()
    {
        FadeToUIState(UIState.TalentState);
    }

    /// <summary>
    /// The main screen's hang-up button: the hang-up panel with what hanging up has gathered.
    /// </summary>
    public void FadeToOnHookPanel()
    {
        FadeToUIState(UIState.OnHookState);
    }

    /// <summary>
    /// The retinue detail screen with the formation's retinue list on top.
    /// </summary>
    public void FadeToRetinueDetailPanelWithTop()
    {
        retinueDetailWithTop = true;
        FadeToUIState(UIState.RetinueDetailState);
        theRetinueDetailPanel.ApplyInfoWithTop();
    }

    /// <summary>
    /// forAddingItem: true from SmeltDetail's add button, false from the navigation bar; the smelt
    /// screen opens the same way for both.
    /// </summary>
    public void FadeToSmeltPanel(bool forAddingItem)
    {
        FadeToUIState(UIState.SmeltState);
    }

    public void FadeToEquipmentDetailPanel(C_Weapon targetEquipment, bool showChangeEquipmentBtn)
    {
        FadeToUIState(UIState.EquipmentDetailState);
        theEquipmentDetailPanel.ApplyInfo(targetEquipment, showChangeEquipmentBtn);
    }

    /// <summary>
    /// The list that picks gear of one type for a slot of the given set.
    /// </summary>
    public void FadeToEquipmentListChangeEquipmentPanel(int equipmentType, EquipmentHUD.EquipmentSetType equipmentSetType)
    {
        FadeToUIState(UIState.EquipmentListStateForChangingEquipment);
        theEquipmentListPanelForChangingEquipment.ApplyInfo(GameData.Instance.playerInfo, equipmentType, equipmentSetType);
    }

    /// <summary>
    /// The gear set being worked on: the one the leading screen shows (the player's own gear when
    /// there is no leading screen).
    /// </summary>
    public EquipmentHUD.EquipmentSetType GetRecentOperatingEquipmentSetType()
    {
        if (theLeadingPanel == null)
        {
            return EquipmentHUD.EquipmentSetType.GlobalEquipment;
        }
        return theLeadingPanel.recentSelectingType;
    }

    public void FadeToEquipmentStrengthenPanel(C_Weapon targetEquipment)
    {
        FadeToUIState(UIState.EquipmentStrengthenState);
        theEquipmentStrengthenPanel.UpdateRecentOperatingEquipmentCache(targetEquipment);
    }

    public void FadeToEquipmentAwakeDetailPanel(C_Weapon targetEquipment)
    {
        FadeToUIState(UIState.EquipmentAwakeState);
        theEquipmentAwakeDetailPanel.ApplyInfo(targetEquipment);
    }

    // The raise-up, retinue awakening and retinue raise screens are not in the program: these only
    // enter their states.
    public void FadeToEquipmentRaiseUpPanel(C_Weapon targetEquipment)
    {
        FadeToUIState(UIState.EquipmentRaiseUpState);
    }

    public void FadeToAwakeDetailPanel(C_Retinue targetRetinue)
    {
        FadeToUIState(UIState.AwakeDetailState);
    }

    public void FadeToRetinueStrengthenPanel(C_Retinue targetRetinue)
    {
        FadeToUIState(UIState.RetinueStrengthenState);
        theRetinueStrengthenPanel.ApplyInfo(targetRetinue);
    }

    public void FadeToRetinueRaisePanel(C_Retinue targetRetinue)
    {
        FadeToUIState(UIState.RetinueRaiseState);
    }

    /// <summary>
    /// The retinue detail screen for one retinue, without the formation's list on top.
    /// </summary>
    public void FadeToRetinueDetailPanelNoTop(C_Retinue targetRetinue)
    {
        retinueDetailWithTop = false;
        FadeToUIState(UIState.RetinueDetailState);
        theRetinueDetailPanel.ApplyInfoNoTop(targetRetinue);
    }

    /// <summary>
    /// The retinue list, picking a retinue for the formation slot that the retinue detail screen
    /// works on.
    /// </summary>
    public void FadeToRetinueListPanelForChangingRetinue(int formationSlot)
    {
        theRetinueDetailPanel.SetRecentOperatingFormationSlot(formationSlot);
        FadeToUIState(UIState.RetinueListState);
        theRetinueListPanel.ApplyInfoImple(GameData.Instance.playerInfo, 0, true);
    }

    /// <summary>
    /// The retinue list, picking a retinue for a slot of the peak formation.
    /// </summary>
    public void FadeToRetinueListPanelForChangingPVPFormation(int formationIndex)
    {
        FadeToUIState(UIState.RetinueListState);
        theRetinueListPanel.ApplyInfoImple(GameData.Instance.playerInfo, 0, true);
        // The retinue tapped goes into the slot, back on the peak formation screen.
        theRetinueListPanel.onRetinuePicked = retinue =>
        {
            ReturnToLastUIState();
            pvpFormationPanel.ChangeRetinue(formationIndex, retinue);
        };
    }

    /// <summary>
    /// The peak formation screen.
    /// </summary>
    public void PVPBtn()
    {
        FadeToUIState(UIState.PVPFormationState);
    }

    /// <summary>
    /// The red dots of gear and retinues are worked out again (after gear or retinues changed).
    /// </summary>
    public void UpdateAlerts()
    {
        SasayakiSystem sasayaki = GameData.Instance.theSasayakiSystem;
        sasayaki.CheckAllCWeaponSasayakiMark();
        sasayaki.CheckAllRetinueSasayakiMark();
        sasayaki.CheckEquipmentToEquipAndToCompose();
        sasayaki.CheckRetinueToEquipAndToCompose();
    }

    public void ShowTips(C_Item targetItem, TipsFromScreenType fromScreenType)
    {
        theTipsPanel.ShowTips(targetItem, fromScreenType);
    }

    /// <summary>
    /// Where gear of one type comes from.
    /// </summary>
    public void ShowHowToGetIt(int equipmentType)
    {
        theTipsPanel.ShowHowToGetIt(equipmentType);
    }

    /// <summary>
    /// The screen of targetState: the one the main scene holds for it.
    /// </summary>
    public T GetHelp<T>(UIState targetState, T screen) where T : Component
    {
        return screen;
    }

    //==================================================================
    //================MESSAGE BOX=======================================
    //==================================================================

    public void PopUpSingelBtnMessageBox(string title, string content)
    {
        thePopUpPanel.PopUpSingleBtnMessageBox(title, content);
    }

    /// <summary>
    /// A two-button box; each action runs when its button is clicked (null only closes the box).
    /// </summary>
    public void PopUpMessageBox(string title, string content, string confirmBtnText, string cancelBtnText, Action onConfirm, Action onCancel)
    {
        thePopUpPanel.PopUpTwoBtnMessageBox(title, content, confirmBtnText, cancelBtnText);
        thePopUpPanel.RegisterClickEvent(onConfirm, onCancel);
    }

    /// <summary>
    /// A notice with one button.
    /// </summary>
    public void PopUpMessageBox(string title, string content)
    {
        PopUpSingelBtnMessageBox(title, content);
    }

    /// <summary>
    /// A two-button box with the box's own button texts; onConfirm runs on confirm, cancel only
    /// closes it.
    /// </summary>
    public void PopUpMessageBox(string title, string content, Action onConfirm)
    {
        PopUpMessageBox(title, content, onConfirm, null);
    }

    public void PopUpMessageBox(string title, string content, Action onConfirm, Action onCancel)
    {
        PopUpMessageBox(title, content, thePopUpPanel.confirmBtnLabel.text, thePopUpPanel.cancelBtnLabel.text, onConfirm, onCancel);
    }

    /// <summary>
    /// The account bar's portrait: the player info popup, filled with the player's data.
    /// </summary>
    public void OnPlayerInfoBtnClicked()
    {
        thePlayerInfoPopUp.gameObject.SetActive(true);
        thePlayerInfoPopUp.ApplyInfo();
        thePlayerInfoPopUp.PlayPopUpAnimation();
        thePopUpManager.RegisterPopUpPanel(PopUpManager.PopUpType.PlayerInfoPopUp);
        theFxHideFlagManager.Hide(UIFxHideFlagManager.PANEL_TYPE.PLAYER_INFO_PANEL);
    }

    /// <summary>
    /// The stamina shop; onBought runs once stamina has been bought.
    /// </summary>
    public void PopUpQuickBuyStaminaPopUp(Action onBought)
    {
        theQuickBuyStaminaPopUpPanel.PopUp(onBought);
    }

    /// <summary>
    /// What each awakening level of the gear gives, those reached marked as active.
    /// </summary>
    public void PopUpAwakePreView(C_Weapon targetEquipment)
    {
        EquipmentConfigManger.EquipmentConfig config = EquipmentConfigManger.GetEquipmentConfig(targetEquipment.ItemID);
        string content = string.Empty;
        for (int i = 0; i < config.awakePowerIDList.Count; i++)
        {
            if (i > 0)
            {
                content += "\n";
            }
            content += AwakePowerConfigManager.GetAwakePowerConfig(config.awakePowerIDList[i]).GetDesc(i < targetEquipment.awakeLevel);
        }
        PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.觉醒技能), content);
    }

    /// <summary>
    /// The buy popup for retinue experience books.
    /// </summary>
    public void PopUpBuyExpBook()
    {
        C_Item expBook = new C_Item();
        expBook.ItemID = HelperTools.EXPBookID;
        expBook.Num = 1;
        theBuyCommodityPopUp.PopUp(expBook);
        thePopUpManager.RegisterPopUpPanel(PopUpManager.PopUpType.BuyCommodityPopUp);
    }

    /// <summary>
    /// A whole card (a retinue the player does not own) shown in the item popup as a preview.
    /// </summary>
    public void PopUpgetEntireCardBoxForPreview(C_Item cardItem)
    {
        List<C_Item> itemList = new List<C_Item>();
        itemList.Add(cardItem);
        PopUpGetItemPanel(itemList);
    }

    /// <summary>
    /// A notice that hides itself after a moment.
    /// </summary>
    public void PopUpSelfDisappearPopUpPanel(string content)
    {
        theSelfDisappearPopUpPanel.PopUp(content);
    }

    /// <summary>
    /// The items just got, as a notice that hides itself after a moment.
    /// </summary>
    public void PopUpSelfDisappearPopUpPanel(List<C_Item> itemList)
    {
        theSelfDisappearPopUpPanel.PopUp(itemList);
    }

    /// <summary>
    /// The "you got" popup with one row per item.
    /// </summary>
    public void PopUpGetItemPanel(List<C_Item> itemList)
    {
        theGetItemPanel.PopUp(itemList);
    }

    public void PopUpGetItemPanel(C_Reward reward)
    {
        List<C_Item> itemList = new List<C_Item>();
        for (int i = 0; i < reward.Items.Count; i++)
        {
            itemList.Add(reward.Items[i].GetCItemVersion());
        }
        PopUpGetItemPanel(itemList);
    }

    //==================================================================

    public void ShowBafflePlate()
    {
        bafflePlate.SetActive(true);
    }

    public void HideBafflePlate()
    {
        bafflePlate.SetActive(false);
    }

    /// <summary>
    /// Buys num of a shop item for diamonds; the answer comes as DIAMONDBUY_COMMODITY.
    /// </summary>
    public void BuyCommodity(int itemID, int num)
    {
        GameMain.instance.EnterWaitServerPanel();
        NetSender.instance.SendDiamondBuyCommodity(itemID, num);
    }

    // Run after each successful buy-times reply, until another one is registered (null: nothing).
    private Action buyTimesServerResponse;

    public void RegisterBuyTimesServerResponse(Action onServerResponse)
    {
        buyTimesServerResponse = onServerResponse;
    }

    /// <summary>
    /// Run by NetReceiverHandler when a purchase of times has gone through.
    /// </summary>
    public void OnBuyTimesServerResponse()
    {
        if (buyTimesServerResponse != null)
        {
            buyTimesServerResponse();
        }
    }

    /// <summary>
    /// The account info (name, level, gold, diamonds ...) shows the player again, on the battle
    /// scene's account HUD when that scene is up; a level reached since plays its effect.
    /// </summary>
    public void SetAccountInfo()
    {
        if (BattleManager.Instance != null)
        {
            BattleManager.Instance.theAccountInfoHUD.ApplyPlayerInfo(GameData.Instance.playerInfo, true);
        }
    }

    /// <summary>
    /// Run by LoadingManager before a battle scene loads: the UI's assets that nothing uses any
    /// more are unloaded, and then LoadingManager is told that it may go on.
    /// </summary>
    public IEnumerator UnloadUIAtlas()
    {
        LoadingManager.Instance.UIMainStartUnload();
        yield return Resources.UnloadUnusedAssets();
        LoadingManager.Instance.UIMainUnloadFinished();
    }
}
