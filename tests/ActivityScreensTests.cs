using System;
using System.Collections.Generic;
using lanmetia;
using UnityEngine;
using Xunit;
using static Scene;

/// <summary>
/// The activity screens of issue 10 through the game's own code: UIMain holds each screen, a button
/// sends its request to the stand-in server, and the server's reply is fed in as a frame that
/// NetReceiver reads; the test then reads the widgets.
/// </summary>
[Collection("Engine")]
public class ActivityScreensTests
{
    // ------------------------------------------------------------------ frame

    private class MainUI
    {
        public LoadingManager loading;
        public UIMain uiMain;
        public GameObject root;
    }

    /// <summary>
    /// A LoadingManager on the main scene and a "UIMain" with the message box, the waiting panel, the
    /// self-disappearing popup and the input plate; build adds the screen under test.
    /// </summary>
    private static MainUI BuildMainUI(Action<MainUI> build)
    {
        Connect();
        MainUI s = new MainUI();
        Engine.Build(() =>
        {
            s.loading = Loading();
            s.root = new GameObject("UIMain");
            UIMain ui = s.root.AddComponent<UIMain>();
            s.uiMain = ui;
            MessageBox(ui);
            WaitingPanel(ui);
            SelfDisappear(ui);
            ui.bafflePlate = ChildGO(s.root, "BafflePlate");
            ui.bafflePlate.SetActive(false);

            build(s);
        });
        s.loading.mainSceneGO = s.uiMain.gameObject;
        Engine.Step();
        return s;
    }

    private static void Drop(MainUI s)
    {
        UnityEngine.Object.Destroy(s.uiMain.gameObject);
        UnityEngine.Object.Destroy(s.loading.gameObject);
        Engine.Step();
    }

    private static ActivityItemProto ActivityItem(int type, int id, int num)
    {
        ActivityItemProto item = new ActivityItemProto();
        item.type = type;
        item.id = id;
        item.num = num;
        item.dNum = num;
        return item;
    }

    // ------------------------------------------------------------------ achievements

    private static AchievementItemProto Achievement(int id, double cur, double max, bool achieved, bool gotten, int nextId, bool isRoot)
    {
        AchievementItemProto a = new AchievementItemProto();
        a.id = id;
        a.title = "A" + id;
        a.desc = "Achievement " + id;
        a.currentNum = cur;
        a.maxNum = max;
        a.type = 1;
        a.achieved = achieved;
        a.gotten = gotten;
        a.nextId = nextId;
        a.isRoot = isRoot;
        a.icon = 1;
        a.reward = new RewardProto();
        return a;
    }

    [Fact]
    public void AchievementClaimMovesTheChainToItsNextEntry()
    {
        GameData.Instance.playerInfo = new C_PlayerInfo();
        AchievementPanel panel = null;
        AchievementItemPropRoot root = null;
        MainUI s = BuildMainUI(m =>
        {
            panel = Child<AchievementPanel>(m.root, "AchievementPanel");
            root = Child<AchievementItemPropRoot>(panel.gameObject, "Rows");
            root.theAchievementPanel = panel;
            root.theScrollView = Child<UIScrollView>(root.gameObject, "Scroll");
            AchievementItemProp row = Child<AchievementItemProp>(root.gameObject, "Template");
            row.achievmentIconSprite = Child<UISprite>(row.gameObject, "Icon");
            row.titleLabel = Child<UILabel>(row.gameObject, "Title");
            row.descriptionLabel = Child<UILabel>(row.gameObject, "Desc");
            row.progressLabel = Child<UILabel>(row.gameObject, "Progress");
            row.theRewardItem1 = Item(row.gameObject, "Reward1");
            row.theRewardItem2 = Item(row.gameObject, "Reward2");
            row.gotoBtn = ChildGO(row.gameObject, "Goto");
            row.claimRewardBtn = ChildGO(row.gameObject, "Claim");
            row.claimRewardBtn_Gray = ChildGO(row.gameObject, "ClaimGray");
            row.gameObject.SetActive(false);
            root.propTemplate = row.gameObject;
            panel.theAchievementItemPropRoot = root;
            m.uiMain.theAchievementPanel = panel;
        });
        try
        {
            // One chain: 101 reached and unclaimed, then 102 at 3 of 10.
            AchievementSeriesProto series = new AchievementSeriesProto();
            series.type = 1;
            series.items.Add(Achievement(101, 5, 5, true, false, 102, true));
            series.items.Add(Achievement(102, 3, 10, false, false, 0, false));
            AchievementProto info = new AchievementProto();
            info.series.Add(series);
            Feed(ServerMsgDefine.SERVER_MSG_ACHIEVEMENT_GET_INFO, info);
            Assert.Equal(UIState.AchievementState, s.uiMain.RecentUISTate);

            Assert.Single(root.customPropList);
            AchievementItemProp shown = root.customPropList[0].GetComponent<AchievementItemProp>();
            Assert.Equal("Achievement 101", shown.titleLabel.text);
            Assert.True(shown.claimRewardBtn.activeSelf);

            shown.OnClaimRewardBtnClicked();
            Assert.Equal(101, NextRequest(ClientMsgDefine.CLIENT_MSG_ACHIEVEMENT_GET_REWARD).Read<IntValueProto>().value);

            // The server confirms and says the next entry already stands at 10 of 10.
            AchievementGetRewardProto reply = new AchievementGetRewardProto();
            reply.result = 0;
            reply.reward = new RewardProto();
            reply.nextItemCurNum = 10;
            Feed(ServerMsgDefine.SERVER_MSG_ACHIEVEMENT_GET_REWARD, reply);

            Assert.Single(root.customPropList);
            shown = root.customPropList[0].GetComponent<AchievementItemProp>();
            Assert.Equal("Achievement 102", shown.titleLabel.text);
            Assert.Equal("10/10", shown.progressLabel.text);
            Assert.True(shown.claimRewardBtn.activeSelf);
            Assert.True(GameData.Instance.playerInfo.achieveItemDic[101].gotten);
        }
        finally
        {
            Drop(s);
        }
    }

    // ------------------------------------------------------------------ first charge

    [Fact]
    public void FirstChargeShowsItsThreeStatesClaimsAndJumpsToRechargeWithoutPaying()
    {
        GameData.Instance.playerInfo = new C_PlayerInfo { VIPFirstCanClaim = false, VIPFirstHasClaimed = false };
        FirstChargeRewardPanel panel = null;
        MainUI s = BuildMainUI(m =>
        {
            panel = Child<FirstChargeRewardPanel>(m.root, "FirstCharge");
            panel.cannotClaimRewardRoot = ChildGO(panel.gameObject, "CannotClaim");
            panel.canClaimRewardRoot = ChildGO(panel.gameObject, "CanClaim");
            panel.claimedRoot = ChildGO(panel.gameObject, "Claimed");
            panel.generalItem1 = Item(panel.gameObject, "Item1");
            panel.generalItem2 = Item(panel.gameObject, "Item2");
            panel.retinueTexture = Child<UITexture>(panel.gameObject, "Texture");
            panel.retinueBorder = Child<UISprite>(panel.gameObject, "Border");
            panel.retinueType = Child<UISprite>(panel.gameObject, "Type");
            panel.retinueBattlePower = Child<UISprite>(panel.gameObject, "Power");
            panel.retinueName = Child<UILabel>(panel.gameObject, "Name");
            panel.retinueStar = Child<EntourageStarRoot>(panel.gameObject, "Stars");
            panel.retinueStar.stars = new UISprite[0];
            m.uiMain.theFirstChargeRewardPanel = panel;
            m.uiMain.firstChargeBtn = ChildGO(m.root, "FirstChargeBtn");
            m.uiMain.firstChargeShinningBtn = ChildGO(m.root, "FirstChargeShinningBtn");
        });
        try
        {

            // Not yet charged: only the "cannot claim" part, and the shining button turns plain.
            s.uiMain.FadeToUIState(UIState.FirstChargeRewardState);
            Assert.True(panel.cannotClaimRewardRoot.activeSelf);
            Assert.False(panel.canClaimRewardRoot.activeSelf);
            Assert.False(panel.claimedRoot.activeSelf);
            Assert.True(s.uiMain.firstChargeBtn.activeSelf);
            Assert.False(s.uiMain.firstChargeShinningBtn.activeSelf);

            // The jump to recharge only changes the screen: no order or payment goes out.
            panel.OnJumpToRechargeBtnClicked();
            Assert.Equal(UIState.RechargeState, s.uiMain.RecentUISTate);
            Assert.Equal(UIState.RechargeState, s.uiMain.RecentUISTate);
            Assert.True(NoRequest(ClientMsgDefine.CLIENT_MSG_ORDER_CREATE));
            s.uiMain.ReturnToLastUIState();

            // Charged: the claim is offered and sent.
            GameData.Instance.playerInfo.VIPFirstCanClaim = true;
            s.uiMain.FadeToUIState(UIState.FirstChargeRewardState);
            Assert.True(panel.canClaimRewardRoot.activeSelf);
            Assert.False(panel.cannotClaimRewardRoot.activeSelf);
            panel.OnClaimRewardBtnClicked();
            NextRequest(ClientMsgDefine.CLIENT_MSG_FIRSTRECHARGE_REWARD);

            // The reply marks the reward claimed.
            FirstRewardProto reply = new FirstRewardProto();
            reply.result = 0;
            Feed(ServerMsgDefine.SERVER_MSG_FIRSTRECHARGE_REWARD, reply);
            Assert.True(GameData.Instance.playerInfo.VIPFirstHasClaimed);
            Assert.True(panel.claimedRoot.activeSelf);
            Assert.False(panel.canClaimRewardRoot.activeSelf);
        }
        finally
        {
            Drop(s);
        }
    }

    // ------------------------------------------------------------------ coupon

    [Fact]
    public void CouponIsCheckedThenSentAndTheReplyClearsTheCode()
    {
        GameData.Instance.playerInfo = new C_PlayerInfo();
        CouponPanel panel = null;
        MainUI s = BuildMainUI(m =>
        {
            panel = Child<CouponPanel>(m.root, "CouponPanel");
            panel.couponCodeInput = Child<UIInput>(panel.gameObject, "Code");
            m.uiMain.theCouponPanel = panel;
            GetItemPanel getItem = Child<GetItemPanel>(m.root, "GetItem");
            getItem.theItemPropRoot = Child<UICustomPropRoot>(getItem.gameObject, "Rows");
            GeneralItem template = Item(getItem.theItemPropRoot.gameObject, "Template");
            template.gameObject.SetActive(false);
            getItem.theItemPropRoot.propTemplate = template.gameObject;
            getItem.gameObject.SetActive(false);
            m.uiMain.theGetItemPanel = getItem;
            PopUpManager popUps = Child<PopUpManager>(m.root, "PopUpManager");
            popUps.UIPanelOnGetItemPanel = Child<UIPanel>(m.root, "GetItemDepth");
            popUps.UIPanelOnGetItemPanel2 = Child<UIPanel>(m.root, "GetItemDepth2");
            popUps.UIPanelOnGetItemPanel2_DraggablePart = Child<UIPanel>(m.root, "GetItemDrag");
            m.uiMain.thePopUpManager = popUps;
        });
        try
        {
            s.uiMain.theCouponPanel.ApplyInfo();

            // A code shorter than 8 characters is refused on the spot.
            panel.couponCodeInput.value = "ABC";
            panel.OnClaimRewardBtnClicked();
            Assert.True(s.uiMain.thePopUpPanel.gameObject.activeSelf);
            Assert.Equal(LSCManager.GetLS(LSInfo.兑换码错误), s.uiMain.thePopUpPanel.contentLabel.text);
            Assert.True(NoRequest(ClientMsgDefine.CLIENT_MSG_COUPON_GET_REWARD));

            panel.couponCodeInput.value = "GIFT2024CODE";
            panel.OnClaimRewardBtnClicked();
            Assert.Equal("GIFT2024CODE", NextRequest(ClientMsgDefine.CLIENT_MSG_COUPON_GET_REWARD).Read<StringValueProto>().value);

            CouponRewardProto reply = new CouponRewardProto();
            reply.result = 0;
            reply.reward = new RewardProto();
            RewardItemProto gold = new RewardItemProto();
            gold.type = 1;
            gold.id = 30;
            gold.dNum = 20;
            reply.reward.items.Add(gold);
            Feed(ServerMsgDefine.SERVER_MSG_COUPON_REWARD, reply);

            Assert.Equal(string.Empty, panel.couponCodeInput.value);
            Assert.True(s.uiMain.theGetItemPanel.gameObject.activeSelf);
            Assert.Single(s.uiMain.theGetItemPanel.theItemPropRoot.customPropList);
        }
        finally
        {
            Drop(s);
        }
    }

    // ------------------------------------------------------------------ VIP daily gifts

    private static DailyGiftItemProto DailyGift(int level, int hasGot)
    {
        DailyGiftItemProto g = new DailyGiftItemProto();
        g.level = level;
        g.hasGot = hasGot;
        g.items.Add(ActivityItem(1, 30, 10 * level));
        return g;
    }

    private static VIPDailyRewardProp DailyGiftRow(GameObject parent)
    {
        VIPDailyRewardProp row = Child<VIPDailyRewardProp>(parent, "Template");
        row.nameLabel = Child<UILabel>(row.gameObject, "Name");
        MailDetailRewardPropRoot rewards = Child<MailDetailRewardPropRoot>(row.gameObject, "Rewards");
        rewards.rewardItems = new GeneralItem[] { Item(rewards.gameObject, "Item0"), Item(rewards.gameObject, "Item1") };
        rewards.claimedMarks = new GameObject[] { ChildGO(rewards.gameObject, "Claimed0"), ChildGO(rewards.gameObject, "Claimed1") };
        row.theRewardPropRoot = rewards;
        row.claimRewardBtn = ChildGO(row.gameObject, "Claim");
        row.BecomeVIPBtn = ChildGO(row.gameObject, "BecomeVIP");
        row.gameObject.SetActive(false);
        return row;
    }

    [Fact]
    public void VipDailyGiftIsClaimedAtItsLevelAndMarkedOnTheReply()
    {
        GameData.Instance.playerInfo = new C_PlayerInfo { vipLevel = 3 };
        VIPDailyRewardActivity activity = null;
        MainUI s = BuildMainUI(m =>
        {
            activity = Child<VIPDailyRewardActivity>(m.root, "VIPDaily");
            activity.titleLabel = Child<UILabel>(activity.gameObject, "Title");
            activity.descriptionLabel = Child<UILabel>(activity.gameObject, "Desc");
            activity.thePropRoot = Child<VIPDailyRewardPropRoot>(activity.gameObject, "Rows");
            activity.thePropRoot.propTemplate = DailyGiftRow(activity.thePropRoot.gameObject).gameObject;
            m.uiMain.theVIPDailyRewardActivity = activity;
        });
        try
        {
            DailyGiftProto gifts = new DailyGiftProto();
            gifts.item.Add(DailyGift(5, 0));
            gifts.item.Add(DailyGift(4, 0));
            gifts.item.Add(DailyGift(3, 0));
            Feed(ServerMsgDefine.SERVER_MSG_DAILYGIFT_SHOW, gifts);
            s.uiMain.theVIPDailyRewardActivity.ApplyInfo(GameData.Instance.dailyGift, "VIP", "daily");

            // Only the player's level (3) and the next (4) are listed, in level order.
            List<GameObject> rows = activity.thePropRoot.customPropList;
            Assert.Equal(2, rows.Count);
            VIPDailyRewardProp own = rows[0].GetComponent<VIPDailyRewardProp>();
            VIPDailyRewardProp next = rows[1].GetComponent<VIPDailyRewardProp>();
            Assert.True(own.claimRewardBtn.activeSelf);
            Assert.False(next.claimRewardBtn.activeSelf);
            Assert.True(next.BecomeVIPBtn.activeSelf);
            Assert.False(own.theRewardPropRoot.claimedMarks[0].activeSelf);

            own.OnClaimRewardBtnClicked();
            Assert.Equal(3, NextRequest(ClientMsgDefine.CLIENT_MSG_DAILYGIFT).Read<IntValueProto>().value);

            DailyGiftResponseProto reply = new DailyGiftResponseProto();
            reply.result = 0;
            reply.level = 3;
            reply.items.Add(ActivityItem(1, 30, 30));
            Feed(ServerMsgDefine.SERVER_MSG_DAILYGIFT, reply);

            Assert.True(own.theRewardPropRoot.claimedMarks[0].activeSelf);
            Assert.False(own.claimRewardBtn.activeSelf);
            Assert.False(next.theRewardPropRoot.claimedMarks[0].activeSelf);
            Assert.True(s.uiMain.theSelfDisappearPopUpPanel.gameObject.activeSelf);
        }
        finally
        {
            Drop(s);
        }
    }

    // ------------------------------------------------------------------ time-limited recharge

    [Fact]
    public void CumulativeRechargeTierIsClaimedAndMarkedOnlyOnSuccess()
    {
        GameData.Instance.playerInfo = new C_PlayerInfo();
        TimeLimitRechargeActivityPanel panel = null;
        MainUI s = BuildMainUI(m =>
        {
            panel = Child<TimeLimitRechargeActivityPanel>(m.root, "Recharge");
            panel.titleLabel = Child<UILabel>(panel.gameObject, "Title");
            panel.thePropRoot = Child<TimeLimitRechargePropRoot>(panel.gameObject, "Rows");
            panel.thePropRoot.theScrollView = Child<UIScrollView>(panel.thePropRoot.gameObject, "Scroll");
            panel.thePropRoot.theDescriptionLabel = Child<UILabel>(panel.thePropRoot.gameObject, "Desc");
            TimeLimitRechargeItemProp row = Child<TimeLimitRechargeItemProp>(panel.thePropRoot.gameObject, "Template");
            row.progressLabel = Child<UILabel>(row.gameObject, "Progress");
            row.rechargeCountLabel = Child<UILabel>(row.gameObject, "Count");
            row.rewardGeneralItems = new GeneralItem[] { Item(row.gameObject, "Reward0") };
            row.claimRewardBtn = ChildGO(row.gameObject, "Claim");
            row.rechargeBtn = ChildGO(row.gameObject, "Recharge");
            row.claimedMarks = new GameObject[] { ChildGO(row.gameObject, "Claimed") };
            row.gameObject.SetActive(false);
            panel.thePropRoot.propTemplate = row.gameObject;
            m.uiMain.theTimeLimitRechargeActivityPanel = panel;
        });
        try
        {
            C_TLRechargeItem reached = new C_TLRechargeItem { id = 2, currentNum = 120, maxNum = 100, rewardGotten = false, startTime = "", endTime = "" };
            C_TLRechargeItem short1 = new C_TLRechargeItem { id = 1, currentNum = 120, maxNum = 500, rewardGotten = false, startTime = "", endTime = "" };
            reached.reward.Add(new C_ActivityItem { type = 1, id = 30, num = 5 });
            short1.reward.Add(new C_ActivityItem { type = 1, id = 30, num = 50 });
            s.uiMain.theTimeLimitRechargeActivityPanel.ApplyInfo(new List<C_TLRechargeItem> { reached, short1 }, 9, "Recharge", "desc");

            TimeLimitRechargeItemProp first = panel.thePropRoot.customPropList[0].GetComponent<TimeLimitRechargeItemProp>();
            TimeLimitRechargeItemProp second = panel.thePropRoot.customPropList[1].GetComponent<TimeLimitRechargeItemProp>();
            Assert.Equal("120/500", first.progressLabel.text);
            Assert.True(first.rechargeBtn.activeSelf);
            Assert.Equal("120/100", second.progressLabel.text);
            Assert.True(second.claimRewardBtn.activeSelf);

            second.OnClaimRewardBtnClicked();
            ActivityIntValueProto sent = NextRequest(ClientMsgDefine.CLIENT_MSG_TLA_GET_RECHARGE).Read<ActivityIntValueProto>();
            Assert.Equal(9, sent.mainId);
            Assert.Equal(2, sent.singleId);

            // A refused claim leaves the row as it was.
            ActivityRechargeGetRewardResultProto failed = new ActivityRechargeGetRewardResultProto();
            failed.result = 1;
            Feed(ServerMsgDefine.SERVER_MSG_TLA_GET_RECHARGE, failed);
            Assert.True(second.claimRewardBtn.activeSelf);
            Assert.False(second.claimedMarks[0].activeSelf);

            ActivityRechargeGetRewardResultProto ok = new ActivityRechargeGetRewardResultProto();
            ok.result = 0;
            Feed(ServerMsgDefine.SERVER_MSG_TLA_GET_RECHARGE, ok);
            Assert.False(second.claimRewardBtn.activeSelf);
            Assert.True(second.claimedMarks[0].activeSelf);
            Assert.False(first.claimedMarks[0].activeSelf);
        }
        finally
        {
            Drop(s);
        }
    }

    // ------------------------------------------------------------------ black market

    [Fact]
    public void BlackMarketPotsShowFreeHitsThenTheCostAndCaptureNeedsVip7()
    {
        int freeHits = BlackMarketConfigManager.GetBlackMarketFreeHitPotTimes();
        GameData.Instance.playerInfo = new C_PlayerInfo { vipLevel = 6 };
        C_BlackMarketInfo market = new C_BlackMarketInfo();
        market.hitNum = 0;
        market.npcPotID = 0;
        market.hitItemList.Add(new C_SecretStoreItem { storeItemID = 30, relatedItemID = 1, num = 5, type = 1, costType = 1, cost = 0, isSold = false });
        market.hitItemList.Add(new C_SecretStoreItem { storeItemID = 29, relatedItemID = 2, num = 5, type = 1, costType = 1, cost = 0, isSold = true });
        GameData.Instance.playerInfo.blackMarketInfo = market;

        BlackMarketeerPanel panel = null;
        MainUI s = BuildMainUI(m =>
        {
            panel = Child<BlackMarketeerPanel>(m.root, "BlackMarket");
            BlackMarketeerRewardPropRoot pots = Child<BlackMarketeerRewardPropRoot>(panel.gameObject, "Pots");
            for (int i = 0; i < 2; i++)
            {
                BlackMarketeerRewardItemProp pot = Child<BlackMarketeerRewardItemProp>(pots.gameObject, "Pot" + i);
                pot.dialogboxLeftRoot = ChildGO(pot.gameObject, "Left");
                pot.dialogboxRightRoot = ChildGO(pot.gameObject, "Right");
                pot.potIcon = Child<UISprite>(pot.gameObject, "Pot");
                pot.brokenPotIcon = Child<UISprite>(pot.gameObject, "Broken");
                pot.npcIcon = Child<UISprite>(pot.gameObject, "Npc");
                pot.itemStatusLabel = Child<UILabel>(pot.gameObject, "Status");
                pot.gemIconSprite = Child<UISprite>(pot.gameObject, "Gem");
                pot.itemInfo = Item(pot.gameObject, "Item");
                pot.rewardScaleItem = Item(pot.gameObject, "Scale");
                pot.hammerSprite = Child<UISprite>(pot.gameObject, "Hammer");
                pot.theBlackMarketRewardPropRoot = pots;
                pot.theBlackMarketGetRewardToPreview = Child<BlackMarketGetRewardToPreview>(pot.gameObject, "Fly");
                pots.blackMarketeerRewardItemPropList.Add(pot);
            }
            panel.theBlackMarketeerRewardPropRoot = pots;
            BlackMarketeerPreviewItemRoot preview = Child<BlackMarketeerPreviewItemRoot>(panel.gameObject, "Preview");
            preview.itemList = new GeneralItem[] { Item(preview.gameObject, "P0") };
            preview.selectItemList = new GameObject[] { ChildGO(preview.gameObject, "S0") };
            panel.theBlackMarketeerPreviewItemRoot = preview;
            m.uiMain.theBlackMarketeerPanel = panel;

            HoneyTrap(m.uiMain);
            PopUpManager popUps = Child<PopUpManager>(m.root, "PopUpManager");
            m.uiMain.thePopUpManager = popUps;
            m.uiMain.theFxHideFlagManager = Child<UIFxHideFlagManager>(m.root, "FxHideFlag");
        });
        try
        {
            s.uiMain.theBlackMarketeerPanel.ApplyInfo();
            BlackMarketeerRewardItemProp closed = panel.theBlackMarketeerRewardPropRoot.blackMarketeerRewardItemPropList[0];
            BlackMarketeerRewardItemProp won = panel.theBlackMarketeerRewardPropRoot.blackMarketeerRewardItemPropList[1];

            // While free hits remain, the unbroken pot is free.
            Assert.Equal("[ffd995]" + LSCManager.GetLS(LSInfo.免费) + "[-]", closed.itemStatusLabel.text);
            Assert.False(closed.gemIconSprite.gameObject.activeSelf);
            // The pot the player won shows its item and offers the capture.
            Assert.Equal("[ffd995]" + LSCManager.GetLS(LSInfo.点击夺取) + "[-]", won.itemStatusLabel.text);
            Assert.True(won.itemInfo.gameObject.activeSelf);

            // Once the free hits are used up, the pot shows the price of the next hit.
            market.hitNum = freeHits;
            s.uiMain.theBlackMarketeerPanel.ApplyInfo();
            Assert.True(closed.gemIconSprite.gameObject.activeSelf);
            Assert.Equal(BlackMarketConfigManager.GetBlackMarketCostConfig(freeHits + 1).ToString(), closed.itemStatusLabel.text);

            // Below VIP 7 the capture only opens the VIP popup.
            won.OnDespoilClick();
            Assert.True(s.uiMain.theVIPHoneyTrapPanel.gameObject.activeSelf);
            Assert.False(s.uiMain.thePopUpPanel.gameObject.activeSelf);

            // At VIP 7 the first capture is free and goes to the server once confirmed.
            GameData.Instance.playerInfo.vipLevel = 7;
            won.OnDespoilClick();
            Assert.True(s.uiMain.thePopUpPanel.gameObject.activeSelf);
            Assert.Equal(LSCManager.GetLS(LSInfo.首次夺取免费), s.uiMain.thePopUpPanel.contentLabel.text);
            s.uiMain.thePopUpPanel.OnConfirmBtnClicked();
            // The action runs once the box's close animation has ended.
            Assert.True(Engine.RunUntil(() => !s.uiMain.thePopUpPanel.gameObject.activeSelf, 200));
            Assert.Equal(2, NextRequest(ClientMsgDefine.CLIENT_MSG_CAPTURE_POT).Read<IntValueProto>().value);
        }
        finally
        {
            Drop(s);
        }
    }

    // ------------------------------------------------------------------ daily tasks

    private static VitalityItemProto Vitality(int id, int cur, int max, bool finish, bool gotten)
    {
        VitalityItemProto v = new VitalityItemProto();
        v.id = id;
        v.desc = "Task " + id;
        v.icon = "icon" + id;
        v.currentNum = cur;
        v.requireNum = max;
        v.unit = "";
        v.finish = finish;
        v.gotten = gotten;
        v.reward = new RewardProto();
        return v;
    }

    [Fact]
    public void DailyTasksSortGoToTheirScreenAndAClaimMovesTheRowDown()
    {
        GameData.Instance.playerInfo = new C_PlayerInfo();
        DailyTaskListPanel panel = null;
        MainUI s = BuildMainUI(m =>
        {
            panel = Child<DailyTaskListPanel>(m.root, "DailyTasks");
            DailyTaskPropRoot root = Child<DailyTaskPropRoot>(panel.gameObject, "Rows");
            root.theDailyTaskListPanel = panel;
            DailyTaskProp row = Child<DailyTaskProp>(root.gameObject, "Template");
            row.dailyTaskIconSprite = Child<UISprite>(row.gameObject, "Icon");
            row.titleLabel = Child<UILabel>(row.gameObject, "Title");
            row.descriptionLabel = Child<UILabel>(row.gameObject, "Desc");
            row.progressLabel = Child<UILabel>(row.gameObject, "Progress");
            row.theRewardItem1 = Item(row.gameObject, "Reward1");
            row.theRewardItem2 = Item(row.gameObject, "Reward2");
            row.gotoBtn = ChildGO(row.gameObject, "Goto");
            row.claimRewardBtn = ChildGO(row.gameObject, "Claim");
            row.achievedMark = ChildGO(row.gameObject, "Achieved");
            row.claimRewardBtn_Gray = ChildGO(row.gameObject, "ClaimGray");
            row.gameObject.SetActive(false);
            root.propTemplate = row.gameObject;
            panel.theDailyTaskPropRoot = root;
            m.uiMain.theDailyTaskListPanel = panel;
        });
        try
        {
            // Task 3 (shop) unfinished, task 4 finished and unclaimed, task 1 already claimed.
            VitalityProto info = new VitalityProto();
            info.items.Add(Vitality(1, 2, 2, true, true));
            info.items.Add(Vitality(3, 0, 1, false, false));
            info.items.Add(Vitality(4, 5, 5, true, false));
            Feed(ServerMsgDefine.SERVER_MSG_VITALITY_INFO, info);
            Assert.Equal(UIState.DailyTaskState, s.uiMain.RecentUISTate);

            List<GameObject> rows = panel.theDailyTaskPropRoot.customPropList;
            Assert.Equal(3, rows.Count);
            DailyTaskProp claimable = rows[0].GetComponent<DailyTaskProp>();
            DailyTaskProp open = rows[1].GetComponent<DailyTaskProp>();
            DailyTaskProp done = rows[2].GetComponent<DailyTaskProp>();
            Assert.Equal("Task 4", claimable.titleLabel.text);
            Assert.True(claimable.claimRewardBtn.activeSelf);
            Assert.Equal("Task 3", open.titleLabel.text);
            Assert.Equal("0/1", open.progressLabel.text);
            Assert.True(open.gotoBtn.activeSelf);
            Assert.Equal("Task 1", done.titleLabel.text);
            Assert.True(done.achievedMark.activeSelf);

            // Going to task 3 opens the shop.
            open.OnGotoBtnClicked();
            Assert.Equal(UIState.ShopState, s.uiMain.RecentUISTate);

            rows = panel.theDailyTaskPropRoot.customPropList;
            claimable = rows[0].GetComponent<DailyTaskProp>();
            claimable.OnClaimRewardBtnClicked();
            Assert.Equal(4, NextRequest(ClientMsgDefine.CLIENT_MSG_VITALITY_GET_REWARD).Read<IntValueProto>().value);

            // A refused claim changes nothing; a confirmed one marks task 4 and moves it below task 3.
            VitalityGetRewardProto failed = new VitalityGetRewardProto();
            failed.result = 1;
            failed.reward = new RewardProto();
            Feed(ServerMsgDefine.SERVER_MSG_VITALITY_REWARD, failed);
            Assert.Equal("Task 4", panel.theDailyTaskPropRoot.customPropList[0].GetComponent<DailyTaskProp>().titleLabel.text);
            Assert.True(panel.theDailyTaskPropRoot.customPropList[0].GetComponent<DailyTaskProp>().claimRewardBtn.activeSelf);

            VitalityGetRewardProto ok = new VitalityGetRewardProto();
            ok.result = 0;
            ok.id = 4;
            ok.reward = new RewardProto();
            Feed(ServerMsgDefine.SERVER_MSG_VITALITY_REWARD, ok);
            rows = panel.theDailyTaskPropRoot.customPropList;
            Assert.Equal("Task 3", rows[0].GetComponent<DailyTaskProp>().titleLabel.text);
            Assert.Equal("Task 1", rows[1].GetComponent<DailyTaskProp>().titleLabel.text);
            DailyTaskProp claimed = rows[2].GetComponent<DailyTaskProp>();
            Assert.Equal("Task 4", claimed.titleLabel.text);
            Assert.True(claimed.achievedMark.activeSelf);
            Assert.False(claimed.claimRewardBtn.activeSelf);
            Assert.True(GameData.Instance.vitalityInfo.vitalityItemList.Find(v => v.vitalityID == 4).isGotten);
        }
        finally
        {
            Drop(s);
        }
    }

    // ------------------------------------------------------------------ chat

    private static ChatProto ChatLine(int tab, int playerId, string name, string content)
    {
        ChatProto c = new ChatProto();
        c.tabId = tab;
        c.playerId = playerId;
        c.playerName = name;
        c.content = content;
        c.sendTime = 1;
        return c;
    }

    private static ChatPanel BuildChatPanel(MainUI m)
    {
        ChatPanel panel = Child<ChatPanel>(m.root, "ChatPanel");
        panel.channelSpList = new List<UISprite> { Child<UISprite>(panel.gameObject, "WorldTab"), Child<UISprite>(panel.gameObject, "GuildTab") };
        panel.costNumLabel = Child<UILabel>(panel.gameObject, "Cost");
        panel.HaveNumLabel = Child<UILabel>(panel.gameObject, "Have");
        panel.theInput = Child<UIInput>(panel.gameObject, "Input");
        panel.suonaRoot = ChildGO(panel.gameObject, "Suona");
        panel.inputRoot = ChildGO(panel.gameObject, "InputRoot");
        panel.contentPanel = ChildGO(panel.gameObject, "Content");
        panel.contentPanel.AddComponent<UIPanel>();
        panel.contentPanel.AddComponent<UIScrollView>();
        panel.uiTable = Child<UITable>(panel.contentPanel, "Table");
        ChatDetail line = Child<ChatDetail>(panel.uiTable.gameObject, "Line");
        line.tabLabel = Child<UILabel>(line.gameObject, "Tab");
        line.playerNameLabel = Child<UILabel>(line.gameObject, "Name");
        line.contentLabel = Child<UILabel>(line.gameObject, "Text");
        panel.contentTemplate = line.gameObject;
        panel.SAMList = new List<SingleAlertMark>();
        for (int i = 0; i < 2; i++)
        {
            SingleAlertMark mark = Child<SingleAlertMark>(panel.gameObject, "Alert" + i);
            mark.numLabel = Child<UILabel>(mark.gameObject, "Num");
            panel.SAMList.Add(mark);
        }
        panel.currentChatType = ChatPanel.ChatType.World;
        m.uiMain.theChatPanel = panel;
        return panel;
    }

    private static List<ChatDetail> ShownLines(ChatPanel panel)
    {
        List<ChatDetail> lines = new List<ChatDetail>();
        foreach (GameObject go in panel.contentPool)
        {
            if (go.activeSelf)
                lines.Add(go.GetComponent<ChatDetail>());
        }
        return lines;
    }

    [Fact]
    public void ChatShowsEachChannelCountsUnreadSendsFilteredAndAsksFriendship()
    {
        C_PlayerInfo me = new C_PlayerInfo { ID = 8080, Name = "Me", Diamond = 0 };
        me.Items = new C_Items();
        me.Items.Items.Add(new C_Item { ItemID = 50012, type = 1, Num = 2 });
        GameData.Instance.playerInfo = me;
        GameData.Instance.ResetChat();
        ChatPanel panel = null;
        MainUI s = BuildMainUI(m => panel = BuildChatPanel(m));
        try
        {
            Feed(ServerMsgDefine.SERVER_MSG_SEND_CHAT_RESULT, ChatLine(1, 77, "Bob", "hello world"));
            Feed(ServerMsgDefine.SERVER_MSG_SEND_CHAT_RESULT, ChatLine(2, 78, "Ann", "guild one"));
            Feed(ServerMsgDefine.SERVER_MSG_SEND_CHAT_RESULT, ChatLine(2, 78, "Ann", "guild two"));
            Assert.Equal(new List<int> { 1, 2 }, GameData.Instance.chatUnReadNumList);

            // The world channel: its line, its horn count, and the guild's two unread lines marked.
            s.uiMain.FadeToUIState(UIState.ChatState);
            List<ChatDetail> lines = ShownLines(panel);
            Assert.Single(lines);
            Assert.Equal("[ffff00]【" + LSCManager.GetLS(LSInfo.世界) + "】 [-][fec894]Bob[-]：hello world", lines[0].contentLabel.text);
            Assert.Equal("2", panel.HaveNumLabel.text);
            Assert.Equal(0, GameData.Instance.chatUnReadNumList[0]);
            Assert.False(panel.SAMList[0].gameObject.activeSelf);
            Assert.True(panel.SAMList[1].gameObject.activeSelf);

            // The guild channel: its two lines, and its mark cleared.
            panel.GuildChannelClick();
            lines = ShownLines(panel);
            Assert.Equal(2, lines.Count);
            Assert.EndsWith("guild two", lines[1].contentLabel.text);
            Assert.StartsWith("[00ff00]", lines[0].tabLabel.text);
            Assert.Equal("TapHighlight", panel.channelSpList[1].spriteName);
            Assert.Equal("Tap", panel.channelSpList[0].spriteName);
            Assert.Equal(0, GameData.Instance.chatUnReadNumList[1]);
            Assert.False(panel.SAMList[1].gameObject.activeSelf);

            // A world line arriving while the guild channel is open counts as unread on the world tab.
            Feed(ServerMsgDefine.SERVER_MSG_SEND_CHAT_RESULT, ChatLine(1, 77, "Bob", "again"));
            Assert.Equal(1, GameData.Instance.chatUnReadNumList[0]);
            Assert.True(panel.SAMList[0].gameObject.activeSelf);
            Assert.Equal(2, ShownLines(panel).Count);

            // Sending on the world channel goes through the keyword filter and clears the input.
            panel.WorldChannelClick();
            panel.theInput.value = "你这个坏蛋!";
            panel.OnSendBtnClick();
            ChatProto sent = NextRequest(ClientMsgDefine.CLIENT_MSG_SEND_CHAT).Read<ChatProto>();
            Assert.Equal(1, sent.tabId);
            Assert.Equal("Me", sent.playerName);
            Assert.Equal("你这个**!", sent.content);
            Assert.Equal(string.Empty, panel.theInput.value);

            // The server's echo shows up in the open channel.
            Feed(ServerMsgDefine.SERVER_MSG_SEND_CHAT_RESULT, ChatLine(1, 8080, "Me", sent.content));
            lines = ShownLines(panel);
            Assert.Equal(3, lines.Count);
            Assert.EndsWith("你这个**!", lines[2].contentLabel.text);

            // No horn and no diamonds: sending is refused with a message.
            me.Items.Items.Clear();
            panel.theInput.value = "hi";
            panel.OnSendBtnClick();
            Assert.True(s.uiMain.thePopUpPanel.gameObject.activeSelf);
            Assert.Equal(LSCManager.GetLS(LSInfo.您的喇叭和钻石都不够了_不能发言了), s.uiMain.thePopUpPanel.contentLabel.text);
            Assert.True(NoRequest(ClientMsgDefine.CLIENT_MSG_SEND_CHAT));
            s.uiMain.thePopUpPanel.gameObject.SetActive(false);

            // Clicking a name asks for friendship; one's own name is refused.
            lines[2].PlayerNameClick();
            Assert.Equal(LSCManager.GetLS(LSInfo.你不能向自己申请好友), s.uiMain.thePopUpPanel.contentLabel.text);
            s.uiMain.thePopUpPanel.gameObject.SetActive(false);
            lines[0].PlayerNameClick();
            Assert.Equal(LSCManager.GetLS(LSInfo.向该玩家发送好友申请), s.uiMain.thePopUpPanel.contentLabel.text);
            s.uiMain.thePopUpPanel.OnConfirmBtnClicked();
            Assert.True(Engine.RunUntil(() => !s.uiMain.thePopUpPanel.gameObject.activeSelf, 200));
            Assert.Equal("77", NextRequest(ClientMsgDefine.CLIENT_MSG_SOCIAL_FRIEND_SEND_REQ).Read<StringValueProto>().value);
        }
        finally
        {
            Drop(s);
        }
    }

    // ------------------------------------------------------------------ VIP one-time and weekly gifts

    private static MailDetailRewardPropRoot GiftRewards(GameObject row)
    {
        MailDetailRewardPropRoot rewards = Child<MailDetailRewardPropRoot>(row, "Rewards");
        rewards.rewardItems = new GeneralItem[] { Item(rewards.gameObject, "Item0"), Item(rewards.gameObject, "Item1") };
        rewards.claimedMarks = new GameObject[] { ChildGO(rewards.gameObject, "Claimed0"), ChildGO(rewards.gameObject, "Claimed1") };
        return rewards;
    }

    [Fact]
    public void VipOneTimeAndWeeklyGiftsAreClaimedOnlyAtTheirLevelAndMarkedOnTheReply()
    {
        GameData.Instance.playerInfo = new C_PlayerInfo { vipLevel = 2 };
        VIPSingleTimeRewardActivity once = null;
        VIPWeeklyRewardActivity weekly = null;
        MainUI s = BuildMainUI(m =>
        {
            once = Child<VIPSingleTimeRewardActivity>(m.root, "VIPOnce");
            once.titleLabel = Child<UILabel>(once.gameObject, "Title");
            once.descriptionLabel = Child<UILabel>(once.gameObject, "Desc");
            once.theRewardPropRoot = Child<VIPSingleTimeRewardPropRoot>(once.gameObject, "Rows");
            VIPSingleTimeRewardProp onceRow = Child<VIPSingleTimeRewardProp>(once.theRewardPropRoot.gameObject, "Template");
            onceRow.nameLabel = Child<UILabel>(onceRow.gameObject, "Name");
            onceRow.theRewardPropRoot = GiftRewards(onceRow.gameObject);
            onceRow.claimRewardBtn = ChildGO(onceRow.gameObject, "Claim");
            onceRow.becomeVIPBtn = ChildGO(onceRow.gameObject, "BecomeVIP");
            onceRow.gameObject.SetActive(false);
            once.theRewardPropRoot.propTemplate = onceRow.gameObject;
            m.uiMain.theVIPSingleTimeRewardActivity = once;

            weekly = Child<VIPWeeklyRewardActivity>(m.root, "VIPWeekly");
            weekly.titleLabel = Child<UILabel>(weekly.gameObject, "Title");
            weekly.descriptionLabel = Child<UILabel>(weekly.gameObject, "Desc");
            weekly.thePropRoot = Child<VIPWeeklyRewardPorpRoot>(weekly.gameObject, "Rows");
            VIPWeeklyRewardProp weekRow = Child<VIPWeeklyRewardProp>(weekly.thePropRoot.gameObject, "Template");
            weekRow.nameLabel = Child<UILabel>(weekRow.gameObject, "Name");
            weekRow.oldPriceLabel = Child<UILabel>(weekRow.gameObject, "Old");
            weekRow.newPriceLabel = Child<UILabel>(weekRow.gameObject, "New");
            weekRow.theRewardPropRoot = GiftRewards(weekRow.gameObject);
            weekRow.claimRewardBtn = ChildGO(weekRow.gameObject, "Claim");
            weekRow.BecomeVIPBtn = ChildGO(weekRow.gameObject, "BecomeVIP");
            weekRow.gameObject.SetActive(false);
            weekly.thePropRoot.propTemplate = weekRow.gameObject;
            m.uiMain.theVIPWeeklyRewardActivity = weekly;
        });
        try
        {

            // One-time gifts of VIP 3 and 2 (listed by level): 2 is claimable, 3 sends to recharge.
            OnceGiftProto gifts = new OnceGiftProto();
            foreach (int level in new[] { 3, 2 })
            {
                OnceGiftItemProto g = new OnceGiftItemProto();
                g.level = level;
                g.hasGot = 0;
                g.items.Add(ActivityItem(1, 30, level));
                gifts.item.Add(g);
            }
            Feed(ServerMsgDefine.SERVER_MSG_ONCEGIFT_SHOW, gifts);
            s.uiMain.theVIPSingleTimeRewardActivity.ApplyInfo(GameData.Instance.onceGift, "VIP", "once");
            VIPSingleTimeRewardProp two = once.theRewardPropRoot.customPropList[0].GetComponent<VIPSingleTimeRewardProp>();
            VIPSingleTimeRewardProp three = once.theRewardPropRoot.customPropList[1].GetComponent<VIPSingleTimeRewardProp>();
            Assert.Equal(string.Format(LSCManager.GetLS(LSInfo.VIP_0_级), 2), two.nameLabel.text);
            Assert.True(two.claimRewardBtn.activeSelf);
            Assert.False(three.claimRewardBtn.activeSelf);
            Assert.True(three.becomeVIPBtn.activeSelf);
            three.OnBecomeVIPBtnClicked();
            Assert.Equal(UIState.RechargeState, s.uiMain.RecentUISTate);
            Assert.True(NoRequest(ClientMsgDefine.CLIENT_MSG_ORDER_CREATE));

            two.OnClaimRewardBtnClicked();
            Assert.Equal(2, NextRequest(ClientMsgDefine.CLIENT_MSG_ONCEGIFT).Read<IntValueProto>().value);
            OnceGiftResponseProto onceFailed = new OnceGiftResponseProto();
            onceFailed.result = 1;
            onceFailed.level = 2;
            Feed(ServerMsgDefine.SERVER_MSG_ONCEGIFT, onceFailed);
            Assert.True(two.claimRewardBtn.activeSelf);
            OnceGiftResponseProto onceOk = new OnceGiftResponseProto();
            onceOk.result = 0;
            onceOk.level = 2;
            onceOk.items.Add(ActivityItem(1, 30, 2));
            Feed(ServerMsgDefine.SERVER_MSG_ONCEGIFT, onceOk);
            Assert.False(two.claimRewardBtn.activeSelf);
            Assert.True(two.theRewardPropRoot.claimedMarks[0].activeSelf);
            Assert.False(three.theRewardPropRoot.claimedMarks[0].activeSelf);
            Assert.True(s.uiMain.theSelfDisappearPopUpPanel.gameObject.activeSelf);

            // Weekly packs of VIP 1 and 4 with their prices: only VIP 1's can be bought.
            WeeklyGiftProto packs = new WeeklyGiftProto();
            foreach (int level in new[] { 4, 1 })
            {
                WeeklyGiftItemProto p = new WeeklyGiftItemProto();
                p.level = level;
                p.oldPrice = 100 * level;
                p.newPrice = 50 * level;
                p.hasGot = 0;
                p.items.Add(ActivityItem(1, 30, level));
                packs.item.Add(p);
            }
            Feed(ServerMsgDefine.SERVER_MSG_WEEKLYGIFT_SHOW, packs);
            s.uiMain.theVIPWeeklyRewardActivity.ApplyInfo(GameData.Instance.weeklyGift, "VIP", "weekly");
            VIPWeeklyRewardProp one = weekly.thePropRoot.customPropList[0].GetComponent<VIPWeeklyRewardProp>();
            VIPWeeklyRewardProp four = weekly.thePropRoot.customPropList[1].GetComponent<VIPWeeklyRewardProp>();
            Assert.Equal("100", one.oldPriceLabel.text);
            Assert.Equal("50", one.newPriceLabel.text);
            Assert.True(one.claimRewardBtn.activeSelf);
            Assert.False(four.claimRewardBtn.activeSelf);
            Assert.True(four.BecomeVIPBtn.activeSelf);

            one.OnClaimRewardBtnClicked();
            Assert.Equal(1, NextRequest(ClientMsgDefine.CLIENT_MSG_WEEKLYGIFT).Read<IntValueProto>().value);
            // A reply for another level leaves the row waiting; its own level marks it bought.
            WeeklyGiftResponseProto other = new WeeklyGiftResponseProto();
            other.result = 0;
            other.level = 4;
            Feed(ServerMsgDefine.SERVER_MSG_WEEKLYGIFT, other);
            Assert.True(one.claimRewardBtn.activeSelf);
            Assert.True(four.BecomeVIPBtn.activeSelf);
            WeeklyGiftResponseProto weekOk = new WeeklyGiftResponseProto();
            weekOk.result = 0;
            weekOk.level = 1;
            weekOk.items.Add(ActivityItem(1, 30, 1));
            Feed(ServerMsgDefine.SERVER_MSG_WEEKLYGIFT, weekOk);
            Assert.False(one.claimRewardBtn.activeSelf);
            Assert.True(one.theRewardPropRoot.claimedMarks[0].activeSelf);
            Assert.Single(weekly.thePropRoot.customPropList.FindAll(r => r.GetComponent<VIPWeeklyRewardProp>().theRewardPropRoot.claimedMarks[0].activeSelf));
        }
        finally
        {
            Drop(s);
        }
    }

    // ------------------------------------------------------------------ flash sale, single top-up, reach level

    private static TimeLimitSecKillItemProp SecKillRow(GameObject parent)
    {
        TimeLimitSecKillItemProp row = Child<TimeLimitSecKillItemProp>(parent, "Template");
        row.restTimeLabel = Child<UILabel>(row.gameObject, "Rest");
        row.progressLabel = Child<UILabel>(row.gameObject, "Progress");
        row.rewardGeneralItems = new GeneralItem[] { Item(row.gameObject, "Target"), Item(row.gameObject, "Cost0") };
        TimeLimitExchangeActivityExchangeItemCount count = Child<TimeLimitExchangeActivityExchangeItemCount>(row.gameObject, "Count0");
        count.countLabel = Child<UILabel>(count.gameObject, "Label");
        row.secKillItemCountLabel = new TimeLimitExchangeActivityExchangeItemCount[] { count };
        row.secKillBtnIcon = Child<UISprite>(row.gameObject, "BtnIcon");
        row.claimRewardBtn = ChildGO(row.gameObject, "Claim");
        row.soldOutBtn = ChildGO(row.gameObject, "SoldOut");
        row.notAchievedBtn = ChildGO(row.gameObject, "NotAchieved");
        row.claimedMark = ChildGO(row.gameObject, "Claimed");
        row.openTimeRoot = ChildGO(row.gameObject, "OpenTime");
        UILabel openLabel = Child<UILabel>(row.openTimeRoot, "OpenLabel");
        row.openTimeLabel = openLabel.gameObject.AddComponent<SelfUpdateTimeLabel>();
        row.claimRewardBtnWhenCountingDown = ChildGO(row.gameObject, "ClaimCounting");
        row.cannotClaimRewardBtnWhenCoutingDown = ChildGO(row.gameObject, "CannotClaimCounting");
        row.gameObject.SetActive(false);
        return row;
    }

    [Fact]
    public void FlashSaleCountsDownBeforeItOpensAndOnlyTheConfirmedBuyIsMarked()
    {
        GameData.Instance.playerInfo = new C_PlayerInfo { peakGold = 5 };
        TimeLimitSecKillActivityPanel panel = null;
        MainUI s = BuildMainUI(m =>
        {
            panel = Child<TimeLimitSecKillActivityPanel>(m.root, "SecKill");
            panel.titleLabel = Child<UILabel>(panel.gameObject, "Title");
            panel.thePropRoot = Child<TimeLimitSecKillPropRoot>(panel.gameObject, "Rows");
            panel.thePropRoot.theScrollView = Child<UIScrollView>(panel.thePropRoot.gameObject, "Scroll");
            panel.thePropRoot.theDescriptionLabel = Child<UILabel>(panel.thePropRoot.gameObject, "Desc");
            panel.thePropRoot.propTemplate = SecKillRow(panel.thePropRoot.gameObject).gameObject;
            m.uiMain.theTimeLimitSecKillActivityPanel = panel;
        });
        try
        {
            long now = GameTimeManager.instance.Local_MS;
            // Offer 1 is open: 3 of 10 sold, costs 1 of item 30 (the player holds 5).
            C_TLSecKillItem open = new C_TLSecKillItem { id = 1, currentNum = 3, maxNum = 10, startTime = "", endTime = "end", singleStartTime = now - 1000, singleEndTime = now + 3600000 };
            open.target = new C_ActivityItem { type = 1, id = 30, num = 1 };
            open.provide.Add(new C_ActivityItem { type = 1, id = 30, num = 1 });
            // Offer 2 opens a little more than a minute from now.
            C_TLSecKillItem later = new C_TLSecKillItem { id = 2, currentNum = 0, maxNum = 10, startTime = "", endTime = "end", singleStartTime = now + 60 * 1000 + 300, singleEndTime = now + 3600000 };
            later.target = new C_ActivityItem { type = 1, id = 30, num = 1 };
            later.provide.Add(new C_ActivityItem { type = 1, id = 30, num = 1 });
            s.uiMain.theTimeLimitSecKillActivityPanel.ApplyInfo(new List<C_TLSecKillItem> { later, open }, 7, "Sale", "desc", "", "");

            TimeLimitSecKillItemProp openRow = panel.thePropRoot.customPropList[0].GetComponent<TimeLimitSecKillItemProp>();
            TimeLimitSecKillItemProp laterRow = panel.thePropRoot.customPropList[1].GetComponent<TimeLimitSecKillItemProp>();
            Assert.Equal("desc\n" + LSCManager.GetLS(LSInfo.活动时间_永久), panel.thePropRoot.theDescriptionLabel.text);
            Assert.Equal("7/10", openRow.progressLabel.text);
            Assert.Equal("5/1", openRow.secKillItemCountLabel[0].countLabel.text);
            Assert.True(openRow.claimRewardBtn.activeSelf);
            Assert.False(openRow.openTimeRoot.activeSelf);

            // Before it opens: no buy button, the countdown shows, and the button stays grey until
            // the last minute.
            Assert.False(laterRow.claimRewardBtn.activeSelf);
            Assert.True(laterRow.openTimeRoot.activeSelf);
            Assert.Equal("00:01:00", laterRow.openTimeLabel.GetComponent<UILabel>().text);
            Assert.True(laterRow.cannotClaimRewardBtnWhenCoutingDown.activeSelf);
            Assert.False(laterRow.claimRewardBtnWhenCountingDown.activeSelf);
            bool shifted = false;
            for (int i = 0; i < 400 && !shifted; i++)
            {
                System.Threading.Thread.Sleep(5);
                Engine.Step();
                shifted = laterRow.claimRewardBtnWhenCountingDown.activeSelf;
            }
            Assert.True(shifted);
            Assert.False(laterRow.cannotClaimRewardBtnWhenCoutingDown.activeSelf);

            // Buying sends the main id, the offer and its cost items.
            openRow.OnClaimRewardBtnClicked();
            IntValuesProto sent = NextRequest(ClientMsgDefine.CLIENT_MSG_TLA_SECKILL_BUY).Read<IntValuesProto>();
            Assert.Equal(new List<int> { 7, 1, 30 }, sent.values);

            // A failed answer clears the wait: a later success (someone else's) does not mark it.
            ActivitySeckillBuyResultProto failed = new ActivitySeckillBuyResultProto();
            failed.result = 2;
            failed.reward = new RewardProto();
            Feed(ServerMsgDefine.SERVER_MSG_TLA_SECKILL_BUY, failed);
            ActivitySeckillBuyResultProto ok = new ActivitySeckillBuyResultProto();
            ok.result = 0;
            ok.reward = new RewardProto();
            Feed(ServerMsgDefine.SERVER_MSG_TLA_SECKILL_BUY, ok);
            Assert.True(openRow.claimRewardBtn.activeSelf);
            Assert.Equal("7/10", openRow.progressLabel.text);

            // Bought again and confirmed: one more sold and marked bought.
            openRow.OnClaimRewardBtnClicked();
            NextRequest(ClientMsgDefine.CLIENT_MSG_TLA_SECKILL_BUY);
            Feed(ServerMsgDefine.SERVER_MSG_TLA_SECKILL_BUY, ok);
            Assert.Equal("6/10", openRow.progressLabel.text);
            Assert.True(openRow.claimedMark.activeSelf);
            Assert.False(openRow.claimRewardBtn.activeSelf);
            Assert.False(laterRow.claimedMark.activeSelf);
        }
        finally
        {
            Drop(s);
        }
    }

    [Fact]
    public void SingleTopUpAndReachLevelClaimsAreMarkedOnlyWhenConfirmed()
    {
        GameData.Instance.playerInfo = new C_PlayerInfo();
        TimeLimitSingleChargeActivityPanel single = null;
        TimeLimitReachLevelPropRoot reach = null;
        MainUI s = BuildMainUI(m =>
        {
            single = Child<TimeLimitSingleChargeActivityPanel>(m.root, "SingleCharge");
            single.titleLabel = Child<UILabel>(single.gameObject, "Title");
            single.thePropRoot = Child<TimeLimitSingleChargePropRoot>(single.gameObject, "Rows");
            single.thePropRoot.theScrollView = Child<UIScrollView>(single.thePropRoot.gameObject, "Scroll");
            single.thePropRoot.theDescriptionLabel = Child<UILabel>(single.thePropRoot.gameObject, "Desc");
            TimeLimitSingleChargeItemProp row = Child<TimeLimitSingleChargeItemProp>(single.thePropRoot.gameObject, "Template");
            row.progressLabel = Child<UILabel>(row.gameObject, "Progress");
            row.consumeLabel = Child<UILabel>(row.gameObject, "Consume");
            row.rewardGeneralItems = new GeneralItem[] { Item(row.gameObject, "Reward0") };
            row.claimRewardBtn = ChildGO(row.gameObject, "Claim");
            row.notAchievedBtn = ChildGO(row.gameObject, "NotAchieved");
            row.claimedMarks = new GameObject[] { ChildGO(row.gameObject, "Claimed") };
            row.gameObject.SetActive(false);
            single.thePropRoot.propTemplate = row.gameObject;
            m.uiMain.theTimeLimitSingleChargeActivityPanel = single;

            reach = Child<TimeLimitReachLevelPropRoot>(m.root, "ReachLevel");
            reach.theScrollView = Child<UIScrollView>(reach.gameObject, "Scroll");
            reach.theDescriptionLabel = Child<UILabel>(reach.gameObject, "Desc");
            TimeLimitReachLevelItemProp lvRow = Child<TimeLimitReachLevelItemProp>(reach.gameObject, "Template");
            lvRow.progressLabel = Child<UILabel>(lvRow.gameObject, "Progress");
            lvRow.targetLabel = Child<UILabel>(lvRow.gameObject, "Target");
            lvRow.rewardGeneralItems = new GeneralItem[] { Item(lvRow.gameObject, "Reward0") };
            lvRow.claimRewardBtn = ChildGO(lvRow.gameObject, "Claim");
            lvRow.notAchievedBtn = ChildGO(lvRow.gameObject, "NotAchieved");
            lvRow.claimedMarks = new GameObject[] { ChildGO(lvRow.gameObject, "Claimed") };
            lvRow.gameObject.SetActive(false);
            reach.propTemplate = lvRow.gameObject;
            m.uiMain.theTimeLimitReachLevelPropRoot = reach;
        });
        try
        {
            // Single top-up: tier 5 has one of three claims waiting (none made), tier 4 none yet.
            C_ActivitySingleChargeItem ready = new C_ActivitySingleChargeItem { id = 5, currentNum = 1, maxNum = 3, rewardGotten = 0, needRechargeNum = 60, startTime = "", endTime = "" };
            C_ActivitySingleChargeItem waiting = new C_ActivitySingleChargeItem { id = 4, currentNum = 0, maxNum = 1, rewardGotten = 0, needRechargeNum = 300, startTime = "", endTime = "" };
            ready.reward.Add(new C_ActivityItem { type = 1, id = 30, num = 5 });
            waiting.reward.Add(new C_ActivityItem { type = 1, id = 30, num = 50 });
            s.uiMain.theTimeLimitSingleChargeActivityPanel.ApplyInfo(new List<C_ActivitySingleChargeItem> { waiting, ready }, 11, "Single", "desc");
            TimeLimitSingleChargeItemProp readyRow = single.thePropRoot.customPropList[0].GetComponent<TimeLimitSingleChargeItemProp>();
            TimeLimitSingleChargeItemProp waitingRow = single.thePropRoot.customPropList[1].GetComponent<TimeLimitSingleChargeItemProp>();
            Assert.Equal("1/3", readyRow.progressLabel.text);
            Assert.Equal(string.Format(LSCManager.GetLS(LSInfo.单笔充值_钻石), "60"), readyRow.consumeLabel.text);
            Assert.True(readyRow.claimRewardBtn.activeSelf);
            Assert.True(waitingRow.notAchievedBtn.activeSelf);

            // A tier with nothing to claim only says so.
            waitingRow.OnClaimRewardBtnClicked();
            Assert.Equal(LSCManager.GetLS(LSInfo.所以不能领), s.uiMain.thePopUpPanel.contentLabel.text);
            Assert.True(NoRequest(ClientMsgDefine.CLIENT_MSG_ACTIVITY_ONCERECHARGE_GETREWARD));
            s.uiMain.thePopUpPanel.gameObject.SetActive(false);

            readyRow.OnClaimRewardBtnClicked();
            ActivityIntValueProto sent = NextRequest(ClientMsgDefine.CLIENT_MSG_ACTIVITY_ONCERECHARGE_GETREWARD).Read<ActivityIntValueProto>();
            Assert.Equal(11, sent.mainId);
            Assert.Equal(5, sent.singleId);
            ActivityOnceRechargeGetRewardResultProto refused = new ActivityOnceRechargeGetRewardResultProto();
            refused.result = 1;
            refused.reward = new RewardProto();
            Feed(ServerMsgDefine.SERVER_MSG_ACTIVITY_ONCERECHARGE_GETREWARD, refused);
            Assert.True(readyRow.claimRewardBtn.activeSelf);
            ActivityOnceRechargeGetRewardResultProto granted = new ActivityOnceRechargeGetRewardResultProto();
            granted.result = 0;
            granted.reward = new RewardProto();
            Feed(ServerMsgDefine.SERVER_MSG_ACTIVITY_ONCERECHARGE_GETREWARD, granted);
            // The claim moves from waiting to made: nothing left now, two still possible.
            Assert.Equal("0/2", readyRow.progressLabel.text);
            Assert.False(readyRow.claimRewardBtn.activeSelf);
            Assert.True(readyRow.notAchievedBtn.activeSelf);

            // Reach level: level 30 reached (claimable), level 50 not yet.
            C_TLActivityUpgradeItem lv30 = new C_TLActivityUpgradeItem { id = 1, currentNum = 30, maxNum = 30, startTime = "", endTime = "" };
            C_TLActivityUpgradeItem lv50 = new C_TLActivityUpgradeItem { id = 2, currentNum = 30, maxNum = 50, startTime = "", endTime = "" };
            lv30.reward.Add(new C_ActivityItem { type = 1, id = 30, num = 5 });
            lv50.reward.Add(new C_ActivityItem { type = 1, id = 30, num = 5 });
            s.uiMain.theTimeLimitReachLevelPropRoot.ApplyInfo(new List<C_TLActivityUpgradeItem> { lv50, lv30 }, 12, "desc");
            TimeLimitReachLevelItemProp row30 = reach.customPropList[0].GetComponent<TimeLimitReachLevelItemProp>();
            TimeLimitReachLevelItemProp row50 = reach.customPropList[1].GetComponent<TimeLimitReachLevelItemProp>();
            Assert.Equal("30/30", row30.progressLabel.text);
            Assert.True(row30.claimRewardBtn.activeSelf);
            Assert.Equal("30/50", row50.progressLabel.text);
            Assert.True(row50.notAchievedBtn.activeSelf);

            row30.OnClaimRewardBtnClicked();
            ActivityIntValueProto lvSent = NextRequest(ClientMsgDefine.CLIENT_MSG_TLA_GET_UPGRADE).Read<ActivityIntValueProto>();
            Assert.Equal(12, lvSent.mainId);
            Assert.Equal(1, lvSent.singleId);
            ActivityUpgradeGetRewardResultProto lvRefused = new ActivityUpgradeGetRewardResultProto();
            lvRefused.result = 1;
            lvRefused.reward = new RewardProto();
            Feed(ServerMsgDefine.SERVER_MSG_TLA_GET_UPGRADE, lvRefused);
            Assert.True(row30.claimRewardBtn.activeSelf);
            ActivityUpgradeGetRewardResultProto lvOk = new ActivityUpgradeGetRewardResultProto();
            lvOk.result = 0;
            lvOk.reward = new RewardProto();
            Feed(ServerMsgDefine.SERVER_MSG_TLA_GET_UPGRADE, lvOk);
            Assert.True(row30.claimedMarks[0].activeSelf);
            Assert.False(row30.claimRewardBtn.activeSelf);
            Assert.False(row50.claimedMarks[0].activeSelf);
            Assert.True(row50.notAchievedBtn.activeSelf);
        }
        finally
        {
            Drop(s);
        }
    }

    // ------------------------------------------------------------------ black market: the hit, the reward popup, the preview

    private static RefreshItemProto Pot(int id, int itemId, int costType, long cost, bool isSold)
    {
        RefreshItemProto p = new RefreshItemProto();
        p.id = id;
        p.itemId = itemId;
        p.num = 5;
        p.type = 1;
        p.costType = costType;
        p.cost = cost;
        p.isSold = isSold;
        return p;
    }

    [Fact]
    public void BlackMarketHitSendsAfterTheSwingPopsTheRewardMarksThePreviewAndTheNpcTakesItsTurn()
    {
        GameData.Instance.playerInfo = new C_PlayerInfo { vipLevel = 0 };
        C_BlackMarketInfo market = new C_BlackMarketInfo { hitNum = 0, npcPotID = -1, showPlayerHitID = -1 };
        market.hitItemList.Add(new C_SecretStoreItem { storeItemID = 30, relatedItemID = 1, num = 5, type = 1, costType = 1, cost = 0, isSold = false });
        market.hitItemList.Add(new C_SecretStoreItem { storeItemID = 29, relatedItemID = 2, num = 5, type = 1, costType = 1, cost = 0, isSold = false });
        market.showItemList.Add(new C_SecretStoreItem { storeItemID = 30, relatedItemID = 1, num = 5, type = 1, isSold = false });
        market.showItemList.Add(new C_SecretStoreItem { storeItemID = 29, relatedItemID = 2, num = 5, type = 1, isSold = false });
        GameData.Instance.playerInfo.blackMarketInfo = market;

        BlackMarketeerPanel panel = null;
        MainUI s = BuildMainUI(m =>
        {
            panel = Child<BlackMarketeerPanel>(m.root, "BlackMarket");
            BlackMarketeerRewardPropRoot pots = Child<BlackMarketeerRewardPropRoot>(panel.gameObject, "Pots");
            for (int i = 0; i < 2; i++)
            {
                BlackMarketeerRewardItemProp pot = Child<BlackMarketeerRewardItemProp>(pots.gameObject, "Pot" + i);
                pot.dialogboxLeftRoot = ChildGO(pot.gameObject, "Left");
                pot.dialogboxRightRoot = ChildGO(pot.gameObject, "Right");
                pot.dialogboxLeftRoot.SetActive(false);
                pot.dialogboxRightRoot.SetActive(false);
                pot.potIcon = Child<UISprite>(pot.gameObject, "Pot");
                pot.brokenPotIcon = Child<UISprite>(pot.gameObject, "Broken");
                pot.npcIcon = Child<UISprite>(pot.gameObject, "Npc");
                pot.itemStatusLabel = Child<UILabel>(pot.gameObject, "Status");
                pot.gemIconSprite = Child<UISprite>(pot.gameObject, "Gem");
                pot.itemInfo = Item(pot.gameObject, "Item");
                pot.rewardScaleItem = Item(pot.gameObject, "Scale");
                pot.hammerSprite = Child<UISprite>(pot.gameObject, "HammerIcon");
                pot.hammerSprite.gameObject.AddComponent<Animation>();
                pot.hammerSprite.gameObject.SetActive(false);
                pot.startPositionObj = ChildGO(pot.gameObject, "Start");
                pot.startPositionObj.transform.localPosition = new Vector3(0, 200, 0);
                pot.startPositionNPCObj = ChildGO(pot.gameObject, "StartNpc");
                pot.endPositionObj = ChildGO(pot.gameObject, "End");
                pot.theBlackMarketRewardPropRoot = pots;
                BlackMarketGetRewardToPreview fly = Child<BlackMarketGetRewardToPreview>(pot.gameObject, "Fly");
                fly.rewardScaleItem = ChildGO(fly.gameObject, "ScaleItem");
                fly.rewardScaleItem.AddComponent<Animation>();
                fly.selectedMark = ChildGO(fly.gameObject, "Selected");
                fly.theBlackMarketeerRewardItemProp = pot;
                pot.theBlackMarketGetRewardToPreview = fly;
                pots.blackMarketeerRewardItemPropList.Add(pot);
            }
            panel.theBlackMarketeerRewardPropRoot = pots;
            BlackMarketeerPreviewItemRoot preview = Child<BlackMarketeerPreviewItemRoot>(panel.gameObject, "Preview");
            preview.itemList = new GeneralItem[] { Item(preview.gameObject, "P0"), Item(preview.gameObject, "P1"), Item(preview.gameObject, "P2") };
            preview.selectItemList = new GameObject[] { ChildGO(preview.gameObject, "S0"), ChildGO(preview.gameObject, "S1"), ChildGO(preview.gameObject, "S2") };
            panel.theBlackMarketeerPreviewItemRoot = preview;
            BlackMarketeerRewardPopUp popUp = Child<BlackMarketeerRewardPopUp>(panel.gameObject, "RewardPopUp");
            popUp.rewardItem = Item(popUp.gameObject, "Reward");
            popUp.gameObject.SetActive(false);
            panel.theRewardPopUp = popUp;
            m.uiMain.theBlackMarketeerPanel = panel;
        });
        try
        {
            s.uiMain.theBlackMarketeerPanel.ApplyInfo();
            BlackMarketeerRewardItemProp mine = panel.theBlackMarketeerRewardPropRoot.blackMarketeerRewardItemPropList[0];
            BlackMarketeerRewardItemProp npcs = panel.theBlackMarketeerRewardPropRoot.blackMarketeerRewardItemPropList[1];
            BlackMarketeerPreviewItemRoot preview = panel.theBlackMarketeerPreviewItemRoot;
            // The preview lists the two items the pots hold; the third slot stays hidden.
            Assert.True(preview.itemList[0].gameObject.activeSelf);
            Assert.Equal(30, preview.itemList[0].OperatingItemCache.ItemID);
            Assert.False(preview.itemList[2].gameObject.activeSelf);
            Assert.False(preview.selectItemList[0].activeSelf);

            // A free hit: input is blocked while the hammer flies; nothing is sent before the swing ends.
            mine.OnDespoilClick();
            Assert.True(s.uiMain.bafflePlate.activeSelf);
            Assert.True(mine.hammerSprite.gameObject.activeSelf);
            Assert.True(Engine.RunUntil(() => mine.hammerSprite.transform.localPosition.y < 20, 200));
            Assert.True(NoRequest(ClientMsgDefine.CLIENT_MSG_HIT_POT));
            mine.EndAnimationEvent();
            Assert.Equal(1, NextRequest(ClientMsgDefine.CLIENT_MSG_HIT_POT).Read<IntValueProto>().value);
            Assert.False(s.uiMain.bafflePlate.activeSelf);

            // The server: the player won pot 1's item, the NPC will swing at pot 2.
            HitPotResponseProto reply = new HitPotResponseProto();
            reply.result = 0;
            reply.showPlayerHitId = 1;
            reply.npcPotId = 2;
            reply.blackMarket = new BlackMarketProto();
            reply.blackMarket.hitNum = 1;
            reply.blackMarket.hitItems.Add(Pot(1, 30, 1, 0, true));
            reply.blackMarket.hitItems.Add(Pot(2, 29, 1, 0, false));
            reply.blackMarket.showItems.Add(Pot(1, 30, 1, 0, true));
            reply.blackMarket.showItems.Add(Pot(2, 29, 1, 0, true));
            Feed(ServerMsgDefine.SERVER_MSG_HIT_POT, reply);

            Assert.Equal(1, GameData.Instance.playerInfo.blackMarketInfo.hitNum);
            Assert.True(panel.theRewardPopUp.gameObject.activeSelf);
            Assert.Equal(30, panel.theRewardPopUp.rewardItem.OperatingItemCache.ItemID);
            Assert.Equal("5", panel.theRewardPopUp.rewardItem.numLabel.text);
            Assert.False(mine.potIcon.gameObject.activeSelf);
            Assert.Equal("[ffd995]" + LSCManager.GetLS(LSInfo.点击夺取) + "[-]", mine.itemStatusLabel.text);
            // The NPC's pot stays closed and shows the (still free) next hit.
            Assert.True(npcs.potIcon.gameObject.activeSelf);
            Assert.Equal("[ffd995]" + LSCManager.GetLS(LSInfo.免费) + "[-]", npcs.itemStatusLabel.text);
            // The preview: the player's new item is not yet marked (it flies there first), the other sold one is.
            Assert.False(preview.selectItemList[0].activeSelf);
            Assert.True(preview.selectItemList[1].activeSelf);

            // Taking the reward closes the popup and flies the item to the preview.
            mine.CommitGetReward();
            Assert.True(Engine.RunUntil(() => !panel.theRewardPopUp.gameObject.activeSelf, 200));
            Assert.True(mine.theBlackMarketGetRewardToPreview.gameObject.activeSelf);
            Assert.True(s.uiMain.bafflePlate.activeSelf);
            mine.theBlackMarketGetRewardToPreview.rewardScaleItemAnimationEvent();
            Assert.Equal(-1, GameData.Instance.playerInfo.blackMarketInfo.showPlayerHitID);
            Assert.True(mine.theBlackMarketGetRewardToPreview.selectedMark.activeSelf);

            // Then the NPC swings at its pot and says so; input is free again.
            Assert.True(mine.dialogboxLeftRoot.activeSelf);
            Assert.True(npcs.hammerSprite.gameObject.activeSelf);
            npcs.EndAnimationEvent();
            Assert.True(npcs.dialogboxRightRoot.activeSelf);
            Assert.False(npcs.dialogboxLeftRoot.activeSelf);
            Assert.False(s.uiMain.bafflePlate.activeSelf);
            Assert.True(NoRequest(ClientMsgDefine.CLIENT_MSG_HIT_POT));
        }
        finally
        {
            Drop(s);
        }
    }

    // ------------------------------------------------------------------ friend profile and friend row

    [Fact]
    public void FriendProfileShowsTheDetailReplyAndAFriendRowShowsItsStateAndOpensItsOperations()
    {
        GameData.Instance.playerInfo = new C_PlayerInfo();
        FriendInfoPanel profile = null;
        FriendItem1 online = null;
        FriendItem1 away = null;
        MainUI s = BuildMainUI(m =>
        {
            FriendPanel friends = Child<FriendPanel>(m.root, "FriendPanel");
            friends.friendOperationRoot = ChildGO(friends.gameObject, "Operations");
            friends.friendOperationRoot.SetActive(false);
            m.uiMain.theFriendPanel = friends;

            profile = Child<FriendInfoPanel>(friends.gameObject, "FriendInfo");
            profile.realmNameSprite = Child<UISprite>(profile.gameObject, "Realm");
            profile.realmStarGOs = new GameObject[] { ChildGO(profile.gameObject, "Star0"), ChildGO(profile.gameObject, "Star1"), ChildGO(profile.gameObject, "Star2") };
            profile.nameLabel = Child<UILabel>(profile.gameObject, "Name");
            profile.levelLabel = Child<UILabel>(profile.gameObject, "Level");
            profile.rebornTimesLabel = Child<UILabel>(profile.gameObject, "Reborns");
            profile.battlePowerLabel = Child<UILabel>(profile.gameObject, "Power");
            profile.hpLabel = Child<UILabel>(profile.gameObject, "Hp");
            profile.xpGainLabel = Child<UILabel>(profile.gameObject, "XpGain");
            profile.head = Child<UISprite>(profile.gameObject, "Head");
            profile.border = Child<UISprite>(profile.gameObject, "Border");
            profile.vipLabel = Child<UILabel>(profile.gameObject, "Vip");
            profile.equipmentInfoList = new FriendPanelEquipmentInfo[4];
            for (int i = 0; i < 4; i++)
            {
                FriendPanelEquipmentInfo slot = Child<FriendPanelEquipmentInfo>(profile.gameObject, "Slot" + i);
                slot.nameLabel = Child<UILabel>(slot.gameObject, "Name");
                slot.levelLabel = Child<UILabel>(slot.gameObject, "Level");
                slot.emptyRoot = ChildGO(slot.gameObject, "Empty");
                profile.equipmentInfoList[i] = slot;
            }

            foreach (string name in new[] { "Online", "Away" })
            {
                FriendItem1 row = Child<FriendItem1>(friends.gameObject, name);
                row.Icon = Child<UISprite>(row.gameObject, "Icon");
                row.Border = Child<UISprite>(row.gameObject, "Border");
                row.Name = Child<UILabel>(row.gameObject, "Name");
                row.Level = Child<UILabel>(row.gameObject, "Level");
                row.State = Child<UILabel>(row.gameObject, "State");
                if (online == null) online = row; else away = row;
            }
        });
        try
        {
            // The rows: one friend online, one gone for three days.
            online.Init(new C_BriefPlayer { id = 501, name = "Ann", level = 40, isMale = false, inGame = true, peakArenaGrade = 3 });
            away.Init(new C_BriefPlayer { id = 502, name = "Bob", level = 12, isMale = true, inGame = false, leaveTime = GameTimeManager.instance.Local_MS - 3L * 24 * 3600 * 1000 - 5000 });
            Assert.Equal("Ann", online.Name.text);
            Assert.Equal("40", online.Level.text);
            Assert.Equal(LSCManager.GetLS(LSInfo.在线), online.State.text);
            Assert.Equal("FemalePortrait", online.Icon.spriteName);
            Assert.Equal("ItemBack3", online.Border.spriteName);
            Assert.Equal(string.Format(LSCManager.GetLS(LSInfo.离线_天), "3"), away.State.text);
            Assert.Equal("ItemBack", away.Border.spriteName);
            away.OnOperateBtnClick();
            Assert.Equal(502, s.uiMain.theFriendPanel.selectedFriendID);
            Assert.True(s.uiMain.theFriendPanel.friendOperationRoot.activeSelf);

            // The profile from the server's detail reply: realm 2 (two stars), a sword in its slot.
            FriendDetailResponseProto reply = new FriendDetailResponseProto();
            reply.result = 0;
            reply.detail = new FriendDetailProto();
            reply.detail.id = 502;
            reply.detail.name = "Bob";
            reply.detail.level = 12;
            reply.detail.reborns = 1;
            reply.detail.viplevel = 4;
            reply.detail.isMale = true;
            reply.detail.realmLevel = 2;
            reply.detail.battlePower = 1234;
            reply.detail.battleInfo = new BaseBattleInfoProto();
            reply.detail.battleInfo.hp = 1000;
            reply.detail.battleInfo.raiseEF = 0.5;
            WeaponProto sword = new WeaponProto();
            sword.id = 1001;
            sword.lv = 5;
            reply.detail.weapons.Add(sword);
            Feed(ServerMsgDefine.SERVER_MSG_SOCIAL_OTHER_PLAYER_DETAIL, reply);
            profile.ApplyInfo(GameData.Instance.playerDetailResponse.player, false);

            Assert.Equal("Bob", profile.nameLabel.text);
            Assert.Equal("12", profile.levelLabel.text);
            Assert.Equal("1", profile.rebornTimesLabel.text);
            Assert.Equal("4", profile.vipLabel.text);
            Assert.Equal("RealmLv2", profile.realmNameSprite.spriteName);
            Assert.True(profile.realmStarGOs[1].activeSelf);
            Assert.False(profile.realmStarGOs[2].activeSelf);
            Assert.Equal("MalePortrait", profile.head.spriteName);
            Assert.Equal("[ffd995]" + LSCManager.GetLS(LSInfo.生命) + "[-]  " + HelperTools.TranslateDoubleToGString(1000), profile.hpLabel.text);
            Assert.EndsWith("  50%", profile.xpGainLabel.text);
            int slotIndex = EquipmentConfigManger.GetEquipmentConfig(1001).itemType - 1;
            FriendPanelEquipmentInfo swordSlot = profile.equipmentInfoList[slotIndex];
            Assert.Equal("长剑", swordSlot.nameLabel.text);
            Assert.Equal("Lv.5", swordSlot.levelLabel.text);
            Assert.False(swordSlot.emptyRoot.activeSelf);
            Assert.True(profile.equipmentInfoList[(slotIndex + 1) % 4].emptyRoot.activeSelf);

            profile.OnCloseBtnClick();
            Assert.False(profile.gameObject.activeSelf);
        }
        finally
        {
            Drop(s);
        }
    }

    // ------------------------------------------------------------------ small popups: player info, notice, buy-item

    /// <summary>Gives every empty widget field of the component (labels, sprites, sliders, objects) a stand-in child.</summary>
    private static void FillWidgets(Component owner)
    {
        foreach (System.Reflection.FieldInfo f in owner.GetType().GetFields())
        {
            if (f.GetValue(owner) != null)
                continue;
            if (f.FieldType == typeof(UILabel))
                f.SetValue(owner, Child<UILabel>(owner.gameObject, f.Name));
            else if (f.FieldType == typeof(UISprite))
                f.SetValue(owner, Child<UISprite>(owner.gameObject, f.Name));
            else if (f.FieldType == typeof(UISlider))
                f.SetValue(owner, Child<UISlider>(owner.gameObject, f.Name));
            else if (f.FieldType == typeof(GameObject))
                f.SetValue(owner, ChildGO(owner.gameObject, f.Name));
        }
    }

    [Fact]
    public void PlayerInfoRefreshesItsStaminaWhenTheBoughtStaminaIsConfirmed()
    {
        GameData.Instance.playerInfo = new C_PlayerInfo { Name = "Me", Lv = 30, Stamina = 50, Diamond = 300, vipLevel = 2, peakArenaGrading = 2 };
        PlayerInfoPanel info = null;
        MainUI s = BuildMainUI(m =>
        {
            info = Child<PlayerInfoPanel>(m.root, "PlayerInfo");
            info.gameObject.AddComponent<UIPanel>();
            FillWidgets(info);
            info.gameObject.SetActive(false);
            m.uiMain.thePlayerInfoPopUp = info;
            QuickBuyStaminaPopUpPanel buy = Child<QuickBuyStaminaPopUpPanel>(m.root, "QuickBuyStamina");
            buy.gameObject.AddComponent<UIPanel>();
            buy.gameObject.SetActive(false);
            m.uiMain.theQuickBuyStaminaPopUpPanel = buy;
            m.uiMain.thePopUpManager = Child<PopUpManager>(m.root, "PopUpManager");
            m.uiMain.theFxHideFlagManager = Child<UIFxHideFlagManager>(m.root, "FxHideFlag");
        });
        try
        {
            info.gameObject.SetActive(true);
            s.uiMain.thePlayerInfoPopUp.ApplyInfo();
            Assert.Equal("Me", info.playerNameLabel.text);
            Assert.Equal("30", info.playerLevelLabel.text);
            Assert.Equal("ItemBack2", info.border.spriteName);
            Assert.Equal("50 / 200", info.SPLabel.text);
            Assert.Equal(0.25f, info.SPSlider.value);

            // Buying stamina opens the stamina popup; the labels wait for the purchase's answer.
            info.OnBuyStaminaBtnClicked();
            Assert.True(s.uiMain.theQuickBuyStaminaPopUpPanel.gameObject.activeSelf);
            StaminaChangeProto stamina = new StaminaChangeProto();
            stamina.stamina = 170;
            Feed(ServerMsgDefine.SERVER_MSG_HUMAN_STAMINA_CHANGE, stamina);
            Assert.Equal(170, GameData.Instance.playerInfo.Stamina);
            Assert.Equal("50 / 200", info.SPLabel.text);

            // A refused purchase leaves the labels; the confirmed one refreshes them.
            BuyTimesResponseProto refused = new BuyTimesResponseProto();
            refused.result = 1;
            Feed(ServerMsgDefine.SERVER_MSG_BUY_TIMES, refused);
            Assert.Equal("50 / 200", info.SPLabel.text);
            BuyTimesResponseProto bought = new BuyTimesResponseProto();
            bought.result = 0;
            Feed(ServerMsgDefine.SERVER_MSG_BUY_TIMES, bought);
            Assert.Equal("170 / 200", info.SPLabel.text);
            Assert.Equal(0.85f, info.SPSlider.value, 3);

            // Closing hides it once its animation has run.
            info.OnCloseBtnClicked();
            Assert.True(Engine.RunUntil(() => !info.gameObject.activeSelf, 200));
        }
        finally
        {
            s.uiMain.RegisterBuyTimesServerResponse(null);
            Drop(s);
        }
    }

    [Fact]
    public void NoticeShowsTheServersNoticeAndHidesTheEffectsUntilClosed()
    {
        GameData.Instance.playerInfo = new C_PlayerInfo();
        NoticePanel notice = null;
        GameObject effect = null;
        MainUI s = BuildMainUI(m =>
        {
            notice = Child<NoticePanel>(m.root, "Notice");
            notice.NoticeLabel = Child<UILabel>(notice.gameObject, "Label");
            notice.NoticeCollider = ChildGO(notice.gameObject, "Collider");
            notice.gameObject.SetActive(false);
            m.uiMain.theNoticePanel = notice;
            m.uiMain.theFxHideFlagManager = Child<UIFxHideFlagManager>(m.root, "FxHideFlag");
            effect = ChildGO(m.uiMain.theFxHideFlagManager.gameObject, "Effect");
        });
        try
        {
            StringValueProto text = new StringValueProto();
            text.value = "Maintenance at noon";
            Feed(ServerMsgDefine.SERVER_MSG_NOTICE, text);

            s.uiMain.FadeToNoticePanel();
            Assert.True(notice.gameObject.activeSelf);
            Assert.Equal("Maintenance at noon", notice.NoticeLabel.text);
            Assert.False(effect.activeSelf);

            notice.OnCloseBtnClick();
            Assert.True(Engine.RunUntil(() => !notice.gameObject.activeSelf, 200));
            Assert.True(effect.activeSelf);
        }
        finally
        {
            Drop(s);
        }
    }

    [Fact]
    public void BuyItemPickerIsClampedToWhatTheDiamondsBuyAndSendsTheChosenCount()
    {
        // 1250 diamonds at 500 a bundle: at most two bundles of 100 books.
        GameData.Instance.playerInfo = new C_PlayerInfo { Diamond = 1250 };
        BuyCommodityPopUp popUp = null;
        MainUI s = BuildMainUI(m =>
        {
            popUp = Child<BuyCommodityPopUp>(m.root, "BuyCommodity");
            popUp.gameObject.AddComponent<UIPanel>();
            popUp.titleLabel = Child<UILabel>(popUp.gameObject, "Title");
            popUp.theGeneralItem = Item(popUp.gameObject, "Item");
            NumInputRoot_BuyItem picker = Child<NumInputRoot_BuyItem>(popUp.gameObject, "Picker");
            picker.costLabel = Child<UILabel>(picker.gameObject, "Cost");
            picker.recentNumLabel = Child<UILabel>(picker.gameObject, "Num");
            picker.plusBtn = Child<UIButton>(picker.gameObject, "Plus");
            picker.plusBtn.gameObject.AddComponent<BoxCollider>();
            picker.minusBtn = Child<UIButton>(picker.gameObject, "Minus");
            picker.minusBtn.gameObject.AddComponent<BoxCollider>();
            popUp.numInputRoot = picker;
            popUp.gameObject.SetActive(false);
            m.uiMain.theBuyCommodityPopUp = popUp;
            m.uiMain.thePopUpManager = Child<PopUpManager>(m.root, "PopUpManager");
        });
        try
        {
            s.uiMain.PopUpBuyExpBook();
            NumInputRoot_BuyItem picker = popUp.numInputRoot;
            Assert.True(popUp.gameObject.activeSelf);
            Assert.Equal(LSCManager.GetLS(LSInfo.购买) + " " + ItemConfigManager.GetItemConfig(HelperTools.EXPBookID).name, popUp.titleLabel.text);
            Assert.Equal("100", picker.recentNumLabel.text);
            Assert.Equal("500", picker.costLabel.text);

            // The buttons as the popup wires them: a tap reaches a button only while its collider is on.
            picker.plusBtn.onClick.Add(new EventDelegate(picker.OnPlusBtnClicked));
            picker.minusBtn.onClick.Add(new EventDelegate(picker.OnMinusBtnClicked));
            Assert.True(UICamera.Click(picker.plusBtn.gameObject));
            Assert.Equal("200", picker.recentNumLabel.text);
            Assert.Equal("1000", picker.costLabel.text);
            // Two bundles is all the diamonds buy: plus no longer takes taps.
            Assert.False(UICamera.Click(picker.plusBtn.gameObject));
            Assert.Equal("200", picker.recentNumLabel.text);
            Assert.Equal(200, picker.FinalNum);
            Assert.True(UICamera.Click(picker.minusBtn.gameObject));
            Assert.Equal("100", picker.recentNumLabel.text);
            Assert.False(UICamera.Click(picker.minusBtn.gameObject));
            Assert.True(UICamera.Click(picker.plusBtn.gameObject));
            picker.OnMaxBtnClicked();
            Assert.Equal("200", picker.recentNumLabel.text);
            Assert.Equal("1000", picker.costLabel.text);

            popUp.OnBuyBtnClicked();
            Assert.False(popUp.gameObject.activeSelf);
            IntValuesProto sent = NextRequest(ClientMsgDefine.CLIENT_MSG_DIAMONDBUY_COMMODITY).Read<IntValuesProto>();
            Assert.Equal(new List<int> { HelperTools.EXPBookID, 200 }, sent.values);
        }
        finally
        {
            Drop(s);
        }
    }

    // ------------------------------------------------------------------ relic palace: relic-spirit exchange, reset, statue change

    private static RelicStatueProto Statue(int id, int level, bool active)
    {
        RelicStatueProto p = new RelicStatueProto();
        p.id = id;
        p.name = "S" + id;
        p.level = level;
        p.curExp = 30;
        p.totalExp = 120;
        p.isActive = active;
        return p;
    }

    [Fact]
    public void RelicPalaceExchangesResetsAndChangesStatueThroughTheServersReplies()
    {
        C_PlayerInfo player = new C_PlayerInfo { relicSpirit = 40 };
        player.beliefInfo = new C_BeliefInfo { beliefPoint = 250 };
        player.relicPalaceInfo.beliefExhchangeTimes = 1;
        player.relicPalaceInfo.diamondExchangeTimes = 3;
        player.relicPalaceInfo.resetTimes = 0;
        player.relicPalaceInfo.relicStatueList.Add(new C_RelicStatue { ID = 1, level = 2, curExp = 50, totalExp = 200, isActive = true });
        player.relicPalaceInfo.relicStatueList.Add(new C_RelicStatue { ID = 2, level = 1, curExp = 30, totalExp = 120, isActive = false });
        GameData.Instance.playerInfo = player;

        RelicPalacePanel palace = null;
        MainUI s = BuildMainUI(m =>
        {
            palace = Child<RelicPalacePanel>(m.root, "RelicPalace");
            RPPanelRelicSpiritMiningRoot mining = Child<RPPanelRelicSpiritMiningRoot>(palace.gameObject, "Mining");
            FillWidgets(mining);
            mining.statueIcon.gameObject.AddComponent<Animation>();
            mining.theChangeStatuePropRoot = Child<RPPanelRSMiningChangeStatuePropRoot>(mining.statueChangeRoot, "Statues");
            RPPanelRSMiningChangeStatueProp row = Child<RPPanelRSMiningChangeStatueProp>(mining.theChangeStatuePropRoot.gameObject, "Template");
            FillWidgets(row);
            row.gameObject.SetActive(false);
            mining.theChangeStatuePropRoot.propTemplate = row.gameObject;
            palace.theSCMiningRoot = mining;
            palace.theRelicPackageRoot = Child<RPPanelRelicPackageRoot>(palace.gameObject, "Package");
            palace.theRelicShopRoot = Child<RPPanelRelicShopRoot>(palace.gameObject, "Shop");
            palace.SCMinintSelectedMark = ChildGO(palace.gameObject, "MiningMark");
            palace.RelicPackageSelectedMark = ChildGO(palace.gameObject, "PackageMark");
            palace.RelicShopSelectedMark = ChildGO(palace.gameObject, "ShopMark");
            palace.theRelicSpiritNumLabel = Child<UILabel>(palace.gameObject, "Spirit");
            m.uiMain.theRelicPalacePanel = palace;
        });
        try
        {
            s.uiMain.FadeToUIState(UIState.RelicPalaceState);
            RPPanelRelicSpiritMiningRoot mining = palace.theSCMiningRoot;
            Assert.True(mining.gameObject.activeSelf);
            Assert.False(palace.theRelicShopRoot.gameObject.activeSelf);
            Assert.Equal("40", palace.theRelicSpiritNumLabel.text);
            // The active statue (1, level 2): its name, level and exp toward the level's 200.
            Assert.Equal(TempleConfigManager.GetTempleStatueConfig(1).statueName, mining.statueNameLabel.text);
            Assert.Equal("2", mining.curLevelLabel.text);
            Assert.Equal("200", mining.maxExpLabel.text);
            Assert.Equal(0.25f, mining.expSlider.value);
            // One belief exchange made: the next costs 200 belief (250 held); three diamond ones: the next costs 40.
            Assert.Equal("[FFFFFF]200", mining.beliefPtCostLabel.text);
            Assert.Equal("40", mining.diamondPtCostLabel.text);
            Assert.True(mining.beliefStillCanMineRoot.activeSelf);
            Assert.True(mining.resetFreeRoot.activeSelf);

            // The belief exchange: the reply counts it, and the next one costs 300 (more than is held).
            mining.OnBeliefPtMineBtnClicked();
            Assert.Equal(1, NextRequest(ClientMsgDefine.CLIENT_MSG_RELIC_EXCHANGE).Read<IntValueProto>().value);
            ExchangeResponseProto exchanged = new ExchangeResponseProto();
            exchanged.result = 0;
            exchanged.exchangeType = 1;
            exchanged.curExchangeTimes = 2;
            exchanged.curConsume = 200;
            exchanged.exchangeResult = "10";
            Feed(ServerMsgDefine.SERVER_MSG_RELIC_EXCHANGE, exchanged);
            Assert.Equal(2, GameData.Instance.playerInfo.relicPalaceInfo.beliefExhchangeTimes);
            Assert.Equal(3, GameData.Instance.playerInfo.relicPalaceInfo.diamondExchangeTimes);
            Assert.Equal("[FF0000]300", mining.beliefPtCostLabel.text);

            // The reset: the counts start over and the next reset costs a ticket.
            mining.OnResetBtnClicked();
            NextRequest(ClientMsgDefine.CLIENT_MSG_RELIC_PALACE_RESET);
            ResetExchangeResponseProto reset = new ResetExchangeResponseProto();
            reset.result = 0;
            reset.resetTimes = 1;
            reset.beliefExchangeTimes = 1;
            reset.diamondExchangeTimes = 1;
            Feed(ServerMsgDefine.SERVER_MSG_RELIC_PALACE_RESET, reset);
            Assert.Equal(LSCManager.GetLS(LSInfo.已重置), s.uiMain.theSelfDisappearPopUpPanel.contentLabel.text);
            Assert.False(mining.resetFreeRoot.activeSelf);
            Assert.True(mining.costTicketRoot.activeSelf);
            Assert.Equal("[FFFFFF]200", mining.beliefPtCostLabel.text);
            Assert.Equal("20", mining.diamondPtCostLabel.text);

            // The statue change: the list shows both statues, the active one marked; a tap asks for the other.
            mining.OnChangeStatueBtnClicked();
            Assert.True(mining.statueChangeRoot.activeSelf);
            Assert.False(mining.mainRoot.activeSelf);
            List<GameObject> statues = mining.theChangeStatuePropRoot.customPropList;
            Assert.Equal(2, statues.Count);
            RPPanelRSMiningChangeStatueProp second = statues[1].GetComponent<RPPanelRSMiningChangeStatueProp>();
            Assert.True(statues[0].GetComponent<RPPanelRSMiningChangeStatueProp>().isActivatedMark.activeSelf);
            Assert.False(second.isActivatedMark.activeSelf);
            Assert.Equal(string.Format(LSCManager.GetLS(LSInfo.级_经验), 1, "25.00%"), second.statueLevelAndExpLabel.text);
            // Return leaves the statue list first, not the screen.
            palace.OnReturnBtnClicked();
            Assert.True(mining.mainRoot.activeSelf);
            Assert.Equal(UIState.RelicPalaceState, s.uiMain.RecentUISTate);
            mining.OnChangeStatueBtnClicked();
            second.OnClick();
            Assert.Equal(2, NextRequest(ClientMsgDefine.CLIENT_MSG_RELIC_PALACE_CHANGE_STATUE).Read<IntValueProto>().value);

            ChangeStatueResponseProto changed = new ChangeStatueResponseProto();
            changed.result = 0;
            changed.relicStatueInfo.Add(Statue(1, 2, false));
            changed.relicStatueInfo.Add(Statue(2, 1, true));
            Feed(ServerMsgDefine.SERVER_MSG_RELIC_PALACE_CHANGE_STATUE, changed);
            Assert.True(mining.mainRoot.activeSelf);
            Assert.False(mining.statueChangeRoot.activeSelf);
            Assert.Equal(TempleConfigManager.GetTempleStatueConfig(2).statueName, mining.statueNameLabel.text);
            Assert.Equal("1", mining.curLevelLabel.text);
        }
        finally
        {
            Drop(s);
        }
    }

    // ------------------------------------------------------------------ relic palace: the package's filter, sort and bulk decompose

    private static List<int> ShownRelics(RelicPackagePropRoot root)
    {
        List<int> ids = new List<int>();
        foreach (ImprovedUICustomProp prop in root.propObejctArray)
        {
            if (prop.gameObject.activeSelf && prop.RelatedPropData != null)
                ids.Add(((RelicItemPropData)prop.RelatedPropData).relic.instID);
        }
        return ids;
    }

    [Fact]
    public void RelicPackageSortsFiltersByPositionAndBulkDecomposesOnlyFreeRelicsUpToLegendary()
    {
        C_PlayerInfo player = new C_PlayerInfo();
        // Relic 2 outranks the rest; 1 and 3 tie and go by instance id; 3 is worn; 4 is the lowest rank.
        player.relicPackageList.Add(new C_Relic { instID = 1, type = 1, position = 1, rank = 5, lv = 3 });
        player.relicPackageList.Add(new C_Relic { instID = 2, type = 2, position = 2, rank = 7, lv = 1 });
        player.relicPackageList.Add(new C_Relic { instID = 3, type = 1, position = 1, rank = 5, lv = 3, relatedRetinueID = 9 });
        player.relicPackageList.Add(new C_Relic { instID = 4, type = 1, position = 2, rank = 3, lv = 10, isNew = true });
        GameData.Instance.playerInfo = player;

        RelicPalacePanel palace = null;
        RPPanelRelicPackageRoot package = null;
        MainUI s = BuildMainUI(m =>
        {
            palace = Child<RelicPalacePanel>(m.root, "RelicPalace");
            palace.theSCMiningRoot = Child<RPPanelRelicSpiritMiningRoot>(palace.gameObject, "Mining");
            palace.theRelicShopRoot = Child<RPPanelRelicShopRoot>(palace.gameObject, "Shop");
            package = Child<RPPanelRelicPackageRoot>(palace.gameObject, "Package");
            FillWidgets(package);
            package.thePositionFilter = Child<UIPopupList>(package.gameObject, "PositionFilter");
            package.theRarityFilter = Child<UIPopupList>(package.gameObject, "RarityFilter");
            package.theTypeFilter = Child<UIPopupList>(package.gameObject, "TypeFilter");
            RelicPackagePropRoot rows = Child<RelicPackagePropRoot>(package.gameObject, "Rows");
            rows.theScrollView = Child<UIScrollView>(package.gameObject, "Scroll");
            rows.theUIPanel = Child<UIPanel>(package.gameObject, "Clip");
            rows.cellWidth = 100;
            rows.cellHeight = 100;
            RelicPackageProp prop = Child<RelicPackageProp>(package.gameObject, "PropTemplate");
            prop.equippedLabel = Child<UILabel>(prop.gameObject, "Equipped");
            prop.theGeneralItem = Item(prop.gameObject, "Item");
            prop.theGeneralItem.starSprite = Child<UISprite>(prop.theGeneralItem.gameObject, "Star");
            prop.newMark = ChildGO(prop.gameObject, "New");
            prop.gameObject.SetActive(false);
            rows.propPrefab = prop.gameObject;
            package.theRelicPackagePropRoot = rows;
            palace.theRelicPackageRoot = package;
            palace.SCMinintSelectedMark = ChildGO(palace.gameObject, "MiningMark");
            palace.RelicPackageSelectedMark = ChildGO(palace.gameObject, "PackageMark");
            palace.RelicShopSelectedMark = ChildGO(palace.gameObject, "ShopMark");
            palace.theRelicSpiritNumLabel = Child<UILabel>(palace.gameObject, "Spirit");
            Host.Fill(palace);
            m.uiMain.theRelicPalacePanel = palace;
        });
        try
        {
            s.uiMain.FadeToUIState(UIState.RelicPalaceState);
            palace.OnRelicPackageBtnClicked();
            Assert.True(package.gameObject.activeSelf);
            Assert.False(palace.theSCMiningRoot.gameObject.activeSelf);
            Assert.Equal(LSCManager.GetLS(LSInfo.全部部位), package.postionFilterLabel.text);
            Assert.Equal(new List<int> { 2, 1, 3, 4 }, ShownRelics(package.theRelicPackagePropRoot));
            RelicPackageProp worn = package.theRelicPackagePropRoot.propObejctArray[2].GetComponent<RelicPackageProp>();
            Assert.True(worn.equippedLabel.gameObject.activeSelf);
            Assert.True(package.theRelicPackagePropRoot.propObejctArray[3].GetComponent<RelicPackageProp>().newMark.activeSelf);

            // Only the first position.
            string first = RelicConfigManager.relicPosConfigDic[1].positionName;
            package.thePositionFilter.Set(first, false);
            package.positionFilterNotify();
            Assert.Equal(first, package.postionFilterLabel.text);
            Assert.Equal(new List<int> { 1, 3 }, ShownRelics(package.theRelicPackagePropRoot));

            // Bulk decompose asks first, then sends the filtered relics that are not worn.
            package.OnOneBtnDisposeBtnClicked();
            Assert.Equal(LSCManager.GetLS(LSInfo.您正要分解当前筛选条件下所有传奇及传奇品质以下的圣物_您确定要这么做吗), s.uiMain.thePopUpPanel.contentLabel.text);
            s.uiMain.thePopUpPanel.OnConfirmBtnClicked();
            Assert.True(Engine.RunUntil(() => !s.uiMain.thePopUpPanel.gameObject.activeSelf, 200));
            Assert.Equal(new List<int> { 1 }, NextRequest(ClientMsgDefine.CLIENT_MSG_RELIC_DECOMPOSITION).Read<IntValuesProto>().values);

            // The reply takes relic 1 out of the package, and the filtered list follows.
            RelicDecompositionResultProto reply = new RelicDecompositionResultProto();
            reply.result = 0;
            reply.relicIds = new IntValuesProto();
            reply.relicIds.values.Add(1);
            reply.returnedRelicSpirit = 30;
            Feed(ServerMsgDefine.SERVER_MSG_RELIC_DECOMPOSITION_RESULT, reply);
            Assert.Null(GameData.Instance.playerInfo.relicPackageList.Find(r => r.instID == 1));
            Assert.Equal(new List<int> { 3 }, ShownRelics(package.theRelicPackagePropRoot));
            Assert.Equal(first, package.postionFilterLabel.text);
        }
        finally
        {
            Drop(s);
        }
    }

    // ------------------------------------------------------------------ relic palace: the shop refresh and the drop preview

    [Fact]
    public void RelicShopOpensOnTheServersListAndItsFreeRefreshIsUsedOnce()
    {
        GameData.Instance.playerInfo = new C_PlayerInfo();
        GameData.Instance.relicFreeRefresh = true;
        RelicPalacePanel palace = null;
        RelicDropProp drop = null;
        MainUI s = BuildMainUI(m =>
        {
            palace = Child<RelicPalacePanel>(m.root, "RelicPalace");
            palace.theSCMiningRoot = Child<RPPanelRelicSpiritMiningRoot>(palace.gameObject, "Mining");
            palace.theRelicPackageRoot = Child<RPPanelRelicPackageRoot>(palace.gameObject, "Package");
            RPPanelRelicShopRoot shop = Child<RPPanelRelicShopRoot>(palace.gameObject, "Shop");
            FillWidgets(shop);
            SecretShopItemRoot items = Child<SecretShopItemRoot>(shop.gameObject, "Items");
            items.itemRoot = ChildGO(items.gameObject, "Grid");
            LadderShopItemInfo row = Child<LadderShopItemInfo>(items.gameObject, "Template");
            row.itemIcon = Child<UISprite>(row.gameObject, "Icon");
            row.itemNameLabel = Child<UILabel>(row.gameObject, "Name");
            row.consumeCoinLabel = Child<UILabel>(row.gameObject, "Cost");
            row.gameObject.SetActive(false);
            items.itemTemplate = row;
            shop.theSecretShopItemRoot = items;
            palace.theRelicShopRoot = shop;
            palace.SCMinintSelectedMark = ChildGO(palace.gameObject, "MiningMark");
            palace.RelicPackageSelectedMark = ChildGO(palace.gameObject, "PackageMark");
            palace.RelicShopSelectedMark = ChildGO(palace.gameObject, "ShopMark");
            palace.theRelicSpiritNumLabel = Child<UILabel>(palace.gameObject, "Spirit");
            // The mining tab is the one open.
            shop.gameObject.SetActive(false);
            palace.RelicShopSelectedMark.SetActive(false);
            m.uiMain.theRelicPalacePanel = palace;

            drop = Child<RelicDropProp>(m.root, "Drop");
            drop.relicRaritySprite = Child<UISprite>(drop.gameObject, "Rarity");
            drop.relicPositionSprite = Child<UISprite>(drop.gameObject, "Position");
            drop.relicTypeIconSprite = Child<UISprite>(drop.gameObject, "Type");
            drop.relicStarNumLabel = Child<UILabel>(drop.gameObject, "Stars");
            drop.gameObject.SetActive(false);
        });
        try
        {
            RPPanelRelicShopRoot shop = palace.theRelicShopRoot;
            // The tab waits for the server's list.
            palace.OnRelicShopBtnClicked();
            Assert.Equal(new List<int> { 5, 1, 1 }, NextRequest(ClientMsgDefine.CLIENT_MSG_SECRETSTORE_REFRESH).Read<IntValuesProto>().values);
            Assert.Equal(RelicPalacePanel.RelicPalaceState.SCMining, palace.RecentState);
            Assert.False(shop.gameObject.activeSelf);

            StoreRefreshResponseProto list = new StoreRefreshResponseProto();
            list.result = 0;
            list.storeId = 5;
            list.item.Add(Pot(1, 30, 1, 120, false));
            list.item.Add(Pot(2, 29, 1, 80, true));
            Feed(ServerMsgDefine.SERVER_MSG_SECRETSTORE_REFRESH, list);
            Assert.True(shop.gameObject.activeSelf);
            Assert.True(palace.RelicShopSelectedMark.activeSelf);
            Assert.False(palace.theSCMiningRoot.gameObject.activeSelf);
            List<LadderShopItemInfo> rows = new List<LadderShopItemInfo>(shop.theSecretShopItemRoot.itemRoot.GetComponentsInChildren<LadderShopItemInfo>(true));
            Assert.Equal(2, rows.Count);
            Assert.Equal("120", rows[0].consumeCoinLabel.text);
            Assert.Equal(ItemConfigManager.GetItemConfig(30).name, rows[0].itemNameLabel.text);
            Assert.True(rows[0].gameObject.activeSelf);
            Assert.False(rows[1].gameObject.activeSelf);
            Assert.Equal("0", shop.refreshStone200003NumLabel.text);
            Assert.True(shop.freeRefreshRoot.activeSelf);

            // The relic spirit the server reports shows on the palace.
            Feed(ServerMsgDefine.SERVER_MSG_RELIC_SPIRIT_CHANGE, new LongValueProto { value = 345 });
            Assert.Equal("345", palace.theRelicSpiritNumLabel.text);

            // A bought row leaves the shop when the server confirms the purchase.
            StoreBuyItemResponseProto bought = new StoreBuyItemResponseProto();
            bought.result = 0;
            bought.storeId = 5;
            bought.id = 1;
            Feed(ServerMsgDefine.SERVER_MSG_SECRETSTORE_BUY, bought);
            Assert.False(rows[0].gameObject.activeSelf);

            // The free refresh goes out once; without refresh stones the next tap sends nothing.
            shop.OnRefreshBtnClicked();
            Assert.Equal(new List<int> { 5, 0, 1 }, NextRequest(ClientMsgDefine.CLIENT_MSG_SECRETSTORE_REFRESH).Read<IntValuesProto>().values);
            Assert.False(shop.freeRefreshRoot.activeSelf);
            Assert.True(shop.CostRefreshStoneRefreshRoot.activeSelf);
            shop.OnRefreshBtnClicked();
            Assert.True(NoRequest(ClientMsgDefine.CLIENT_MSG_SECRETSTORE_REFRESH));

            // The drop preview: the first possible relic, then the next one a second later.
            drop.ApplyInfo(new List<string> { "1:5:3", "2:4:-1" });
            Assert.True(drop.gameObject.activeSelf);
            Assert.Equal(RelicConfigManager.GetRelicByType(1).icon, drop.relicTypeIconSprite.spriteName);
            Assert.Equal("ItemBack_" + HelperTools.GetRarityName(5), drop.relicRaritySprite.spriteName);
            Assert.Equal("1-4", drop.relicStarNumLabel.text);
            Assert.Equal("PositionMark1", drop.relicPositionSprite.spriteName);
            Assert.True(Engine.RunUntil(() => drop.relicStarNumLabel.text == "1-6", 200));
            Assert.Equal(RelicConfigManager.GetRelicByType(2).icon, drop.relicTypeIconSprite.spriteName);
            Assert.NotEqual("PositionMark1", drop.relicPositionSprite.spriteName);
            drop.ApplyInfo(new List<string>());
            Assert.False(drop.gameObject.activeSelf);
        }
        finally
        {
            GameData.Instance.relicFreeRefresh = false;
            Drop(s);
        }
    }
}
