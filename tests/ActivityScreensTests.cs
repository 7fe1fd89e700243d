using System;
using System.Collections.Generic;
using System.IO;
using GameServer;
using lanmetia;
using ProjectL.Network;
using ProtoBuf;
using UnityEngine;
using Xunit;

/// <summary>
/// The activity screens of issue 10 through the game's own code: UIMain holds each screen, a button
/// sends its request to the stand-in server, and the server's reply is fed in as a frame that
/// NetReceiver reads; the test then reads the widgets.
/// </summary>
[Collection("Engine")]
public class ActivityScreensTests
{
    private const string PlayerJson = @"{ ""cid"": 8080, ""name"": ""ActivityTester"", ""lv"": 30 }";

    private static readonly object gate = new object();
    private static Server server;

    // ------------------------------------------------------------------ frame

    private static T Child<T>(GameObject parent, string name) where T : Component
    {
        GameObject go = new GameObject(name);
        go.transform.parent = parent.transform;
        return go.AddComponent<T>();
    }

    private static GameObject ChildGO(GameObject parent, string name)
    {
        GameObject go = new GameObject(name);
        go.transform.parent = parent.transform;
        return go;
    }

    private static GeneralItem Item(GameObject parent, string name)
    {
        GeneralItem item = Child<GeneralItem>(parent, name);
        item.iconSprite = Child<UISprite>(item.gameObject, "Icon");
        item.raritySprite = Child<UISprite>(item.gameObject, "Rarity");
        item.numLabel = Child<UILabel>(item.gameObject, "Num");
        return item;
    }

    /// <summary>The stand-in server with the game's Client connected to it; stale requests dropped.</summary>
    private static void Connect()
    {
        lock (gate)
        {
            GameMain game = Tables.Load();
            if (game.GetComponent<NetworkSys>() == null)
            {
                game.gameObject.AddComponent<NetworkSys>();
                Engine.Step();
            }
            if (server == null)
            {
                string playerPath = Path.Combine(Path.GetTempPath(), "activity-tests-player-" + Guid.NewGuid().ToString("N") + ".json");
                File.WriteAllText(playerPath, PlayerJson);
                server = new Server(playerPath, 0, 0);
                server.Start();
            }
        }
        Client.Instance.Close();
        while (Client.Instance.Receive() != null)
        {
        }
        Request stale;
        while (server.Requests.TryTake(out stale))
        {
        }
        Assert.True(Client.Instance.Connect("127.0.0.1", server.GamePort));
    }

    private static Request NextRequest(ClientMsgDefine type)
    {
        Request request;
        while (server.Requests.TryTake(out request, 10000))
        {
            if (request.Type == (int)type)
                return request;
        }
        throw new TimeoutException("no request of type " + type);
    }

    /// <summary>True when no request of that type reaches the server within a short wait.</summary>
    private static bool NoRequest(ClientMsgDefine type)
    {
        NetSender.instance.SEND_SERVER_TEST(1);
        Request request;
        while (server.Requests.TryTake(out request, 10000))
        {
            if (request.Type == (int)type)
                return false;
            if (request.Type == (int)ClientMsgDefine.CLIENT_MSG_EGF_SERVERTEST)
                return true;
        }
        throw new TimeoutException("the server did not answer");
    }

    /// <summary>Queues a server frame as the reading thread does and lets NetReceiver take it.</summary>
    private static void Feed(ServerMsgDefine type, IExtensible body)
    {
        byte[] bytes;
        using (MemoryStream ms = new MemoryStream())
        {
            Serializer.NonGeneric.Serialize(ms, body);
            bytes = ms.ToArray();
        }
        Client.Instance.EnqueueReceived(new ProtoMessage((int)type, bytes));
        Engine.Step();
    }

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
            GameObject lm = new GameObject("LoadingManager");
            s.loading = lm.AddComponent<LoadingManager>();
            s.loading.loadingBlackScreen = new GameObject("LoadingBlackScreen");
            s.loading.loadingBlackScreen.AddComponent<UIPanel>();
            s.loading.cameraOnLoadingBlackScreen = new GameObject("LoadingCamera");
            s.loading.tipsLabelOnLoadingBlackScreen = Child<UILabel>(s.loading.loadingBlackScreen, "Tips");

            s.root = new GameObject("UIMain");
            UIMain ui = s.root.AddComponent<UIMain>();
            s.uiMain = ui;

            GeneralPopUpPanel box = Child<GeneralPopUpPanel>(s.root, "PopUpPanel");
            box.titleLabel = Child<UILabel>(box.gameObject, "Title");
            box.contentLabel = Child<UILabel>(box.gameObject, "Content");
            box.singleBtnRoot = ChildGO(box.gameObject, "SingleBtn");
            box.twoBtnRoot = ChildGO(box.gameObject, "TwoBtn");
            box.confirmBtnLabel = Child<UILabel>(box.twoBtnRoot, "ConfirmLabel");
            box.cancelBtnLabel = Child<UILabel>(box.twoBtnRoot, "CancelLabel");
            box.gameObject.SetActive(false);
            ui.thePopUpPanel = box;

            ui.waitingServerPanel = Child<WaitingServerPanel>(s.root, "WaitingServer").gameObject;
            ui.waitingServerPanel.SetActive(false);
            ui.theSelfDisappearPopUpPanel = Child<SelfDisappearPopUpPanel>(s.root, "SelfDisappear");
            ui.theSelfDisappearPopUpPanel.contentLabel = Child<UILabel>(ui.theSelfDisappearPopUpPanel.gameObject, "Content");
            ui.theSelfDisappearPopUpPanel.gameObject.SetActive(false);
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
            s.uiMain.theAchievementPanel.ApplyInfo(GameData.Instance.achievementInfo);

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
            FirstChargeRewardPanel shown = panel;
            s.uiMain.uiStateScreens[UIState.FirstChargeRewardState] = () => shown.ApplyInfo();
            bool rechargeShown = false;
            s.uiMain.uiStateScreens[UIState.RechargeState] = () => rechargeShown = true;

            // Not yet charged: only the "cannot claim" part, and the shining button turns plain.
            s.uiMain.FadeToUIState(UIState.FirstChargeRewardState);
            Assert.True(panel.cannotClaimRewardRoot.activeSelf);
            Assert.False(panel.canClaimRewardRoot.activeSelf);
            Assert.False(panel.claimedRoot.activeSelf);
            Assert.True(s.uiMain.firstChargeBtn.activeSelf);
            Assert.False(s.uiMain.firstChargeShinningBtn.activeSelf);

            // The jump to recharge only changes the screen: no order or payment goes out.
            panel.OnJumpToRechargeBtnClicked();
            Assert.True(rechargeShown);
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

            VIPHoneyTrapPanel trap = Child<VIPHoneyTrapPanel>(m.root, "VIPHoneyTrap");
            trap.gameObject.AddComponent<UIPanel>();
            trap.diamondNotEnoughRoot = ChildGO(trap.gameObject, "Diamond");
            trap.diamondLackNumLabel = Child<UILabel>(trap.diamondNotEnoughRoot, "Num");
            trap.vipNotEnoughRoot = ChildGO(trap.gameObject, "VIP");
            trap.vipNeededLabel = Child<UILabel>(trap.vipNotEnoughRoot, "Needed");
            trap.newRetinueRoot = ChildGO(trap.gameObject, "NewRetinue");
            trap.gameObject.SetActive(false);
            m.uiMain.theVIPHoneyTrapPanel = trap;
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
}
