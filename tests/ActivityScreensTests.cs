/*
 * Drives the activity and social screens end to end and checks what their widgets show. Every test
 * first puts a new C_PlayerInfo, plus any market, activity or relic data it needs, into the shared
 * GameData.Instance, and only then builds the UI, so each test starts from its own player. Many
 * tests repeat one round: act on a widget, take the outgoing message with NextRequest and read its
 * payload, feed a refusal and check it with AssertRefused, feed a success that must now be
 * ignored, then act again and feed the success that marks the row. Animated steps are advanced
 * with Engine.Step, RunUntil or RunFrames, each limited to a fixed number of frames or tries. The
 * static helpers build server messages with fixed filler fields, so each test sets only the
 * numbers it checks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using lanmetia;
using UnityEngine;
using Xunit;
using static Scene;

/// <summary>
/// The activity and social screens through the game's own code, on the main scene as start/ builds it
/// (Host.BuildMainScene): a screen is entered through UIMain's state, its navigation button or the server's
/// reply, a button sends its request to the stand-in server, and the server's reply is fed in as a frame that
/// NetReceiver reads; the test then reads the widgets.
/// </summary>
public class ActivityScreensTests
{
    // ------------------------------------------------------------------ frame

    /// <summary>The connection, a LoadingManager on the main scene and the main scene's UIMain.</summary>
    private static UIMain BuildMainUI()
    {
        // Connect runs before MainScene, so every screen the scene builds exists only after the
        // connection is in place, and NextRequest can read what its buttons send.
        Connect();
        return MainScene();
    }

    /// <summary>
    /// Takes component T from the i-th row of the root's customPropList. The index follows the
    /// order the screen built, which is how the tests check sorting. An index past the end throws
    /// from the List indexer instead of returning null.
    /// </summary>
    private static T Row<T>(UICustomPropRoot root, int i) where T : Component
    {
        return root.customPropList[i].GetComponent<T>();
    }

    // ------------------------------------------------------------------ achievements

    private static AchievementItemProto Achievement(int id, double cur, double max, bool achieved, bool gotten, int nextId, bool isRoot)
    {
        // Every achievement built here has type 1, icon 1 and an empty reward. The desc is
        // "Achievement " plus the id, and the tests read that text back from titleLabel:
        // Achievement(101, …) shows "Achievement 101", not "A101".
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

    /// <summary>
    /// One chain is fed: 101 is reached and unclaimed, with nextId 102 and isRoot set, and 102
    /// stands at 3 of 10. The chain is shown as a single row that moves from 101 to 102 once the
    /// claim is confirmed.
    /// </summary>
    [Fact]
    public void AchievementClaimMovesTheChainToItsNextEntry()
    {
        // GameData.Instance is shared by every test, so a new player is put in before the UI is
        // built.
        GameData.Instance.playerInfo = new C_PlayerInfo();
        UIMain ui = BuildMainUI();
        AchievementItemPropRoot root = ui.theAchievementPanel.theAchievementItemPropRoot;

        // The button asks; one chain comes back: 101 reached and unclaimed, then 102 at 3 of 10.
        Tap("UIMain/NavBar/Skill9");
        // The tap must send the info request before the reply is fed. NextRequest takes that
        // request off, so a later NoRequest or NextRequest sees only the messages that follow.
        NextRequest(ClientMsgDefine.CLIENT_MSG_ACHIEVEMENT_GET_INFO);
        AchievementSeriesProto series = new AchievementSeriesProto();
        series.type = 1;
        series.items.Add(Achievement(101, 5, 5, true, false, 102, true));
        series.items.Add(Achievement(102, 3, 10, false, false, 0, false));
        AchievementProto info = new AchievementProto();
        info.series.Add(series);
        Feed(ServerMsgDefine.SERVER_MSG_ACHIEVEMENT_GET_INFO, info);
        Assert.Equal(UIState.AchievementState, ui.RecentUISTate);
        Assert.True(ui.theAchievementPanel.gameObject.activeSelf);

        // Two items in the series give one row: only the chain's current entry is listed.
        Assert.Single(root.customPropList);
        AchievementItemProp shown = Row<AchievementItemProp>(root, 0);
        Assert.Equal("Achievement 101", shown.titleLabel.text);
        Assert.True(shown.claimRewardBtn.activeSelf);

        shown.OnClaimRewardBtnClicked();
        // The claim sends the shown entry's id (101) as an IntValueProto.
        Assert.Equal(101, NextRequest(ClientMsgDefine.CLIENT_MSG_ACHIEVEMENT_GET_REWARD).Read<IntValueProto>().value);

        // A refusal says why; the confirmation says the next entry already stands at 10 of 10.
        Feed(ServerMsgDefine.SERVER_MSG_ACHIEVEMENT_GET_REWARD, new AchievementGetRewardProto { result = 1, reward = new RewardProto() });
        AssertRefused(ui, 1);
        // After the refusal (result 1), the row is read again and still shows 101.
        Assert.Equal("Achievement 101", Row<AchievementItemProp>(root, 0).titleLabel.text);
        AchievementGetRewardProto reply = new AchievementGetRewardProto();
        reply.result = 0;
        reply.reward = new RewardProto();
        // nextItemCurNum is the only progress sent for 102. The fed series had 102 at 3 of 10, yet
        // the row reads "10/10" with its claim button on, so the reply's count replaces the stored
        // 3.
        reply.nextItemCurNum = 10;
        Feed(ServerMsgDefine.SERVER_MSG_ACHIEVEMENT_GET_REWARD, reply);

        Assert.Single(root.customPropList);
        shown = Row<AchievementItemProp>(root, 0);
        Assert.Equal("Achievement 102", shown.titleLabel.text);
        Assert.Equal("10/10", shown.progressLabel.text);
        Assert.True(shown.claimRewardBtn.activeSelf);
        // achieveItemDic is keyed by achievement id, and the confirmed claim sets gotten on entry
        // 101.
        Assert.True(GameData.Instance.playerInfo.achieveItemDic[101].gotten);
    }

    // ------------------------------------------------------------------ first charge

    [Fact]
    public void FirstChargeShowsItsThreeStatesClaimsAndJumpsToRechargeWithoutPaying()
    {
        // Both first-charge flags start false and the recharge records list is empty: the "not yet
        // charged" state.
        GameData.Instance.playerInfo = new C_PlayerInfo { VIPFirstCanClaim = false, VIPFirstHasClaimed = false, rechargeRecordsList = new List<int>() };
        UIMain ui = BuildMainUI();
        FirstChargeRewardPanel panel = ui.theFirstChargeRewardPanel;

        // Not yet charged: only the "cannot claim" part, and the shining button turns plain.
        Tap("UIMain/NavBar/Nav21");
        Assert.True(panel.gameObject.activeSelf);
        Assert.True(panel.cannotClaimRewardRoot.activeSelf);
        Assert.False(panel.canClaimRewardRoot.activeSelf);
        Assert.False(panel.claimedRoot.activeSelf);
        // Opening the panel swaps the shining nav button for the plain one.
        Assert.True(ui.firstChargeBtn.activeSelf);
        Assert.False(ui.firstChargeShinningBtn.activeSelf);

        // The jump to recharge only changes the screen: no order or payment goes out.
        panel.OnJumpToRechargeBtnClicked();
        Assert.Equal(UIState.RechargeState, ui.RecentUISTate);
        // NoRequest is checked for the order message only. The jump just changes UIState to
        // RechargeState.
        Assert.True(NoRequest(ClientMsgDefine.CLIENT_MSG_ORDER_CREATE));
        // Returning here leaves the recharge screen, so the next FadeToUIState enters the
        // first-charge state from the main screen.
        ui.ReturnToLastUIState();

        // Charged (the reply to the first diamond purchase): the claim is offered and sent; a refusal says why and
        // changes nothing.
        Feed(ServerMsgDefine.SERVER_MSG_BUY_DIAMOND, new BuyDiamandResponseProto { result = 0, isFirst = true });
        ui.FadeToUIState(UIState.FirstChargeRewardState);
        Assert.True(panel.canClaimRewardRoot.activeSelf);
        Assert.False(panel.cannotClaimRewardRoot.activeSelf);
        panel.OnClaimRewardBtnClicked();
        NextRequest(ClientMsgDefine.CLIENT_MSG_FIRSTRECHARGE_REWARD);
        Feed(ServerMsgDefine.SERVER_MSG_FIRSTRECHARGE_REWARD, new FirstRewardProto { result = 2 });
        // Result 2 is the refusal code; VIPFirstHasClaimed must stay false after it.
        AssertRefused(ui, 2);
        Assert.False(GameData.Instance.playerInfo.VIPFirstHasClaimed);

        // The reply marks the reward claimed.
        Feed(ServerMsgDefine.SERVER_MSG_FIRSTRECHARGE_REWARD, new FirstRewardProto { result = 0 });
        // Result 0 sets VIPFirstHasClaimed on the shared player, and the panel switches from the
        // claim part to the claimed part.
        Assert.True(GameData.Instance.playerInfo.VIPFirstHasClaimed);
        Assert.True(panel.claimedRoot.activeSelf);
        Assert.False(panel.canClaimRewardRoot.activeSelf);
    }

    // ------------------------------------------------------------------ coupon

    [Fact]
    public void CouponIsCheckedThenSentAndTheReplyClearsTheCode()
    {
        GameData.Instance.playerInfo = new C_PlayerInfo();
        UIMain ui = BuildMainUI();
        CouponPanel panel = ui.theCouponPanel;
        Tap("UIMain/NavBar/Nav23");
        Assert.True(panel.gameObject.activeSelf);

        // A code shorter than 8 characters is refused on the spot.
        panel.couponCodeInput.value = "ABC";
        // The 3-character code fails the length check, so the popup shows LSInfo.兑换码错误's text and
        // nothing is sent.
        panel.OnClaimRewardBtnClicked();
        Assert.True(ui.thePopUpPanel.gameObject.activeSelf);
        Assert.Equal(LSCManager.GetLS(LSInfo.兑换码错误), ui.thePopUpPanel.contentLabel.text);
        Assert.True(NoRequest(ClientMsgDefine.CLIENT_MSG_COUPON_GET_REWARD));

        panel.couponCodeInput.value = "GIFT2024CODE";
        // "GIFT2024CODE" has 12 characters and passes; it is sent unchanged as the
        // StringValueProto's value.
        panel.OnClaimRewardBtnClicked();
        Assert.Equal("GIFT2024CODE", NextRequest(ClientMsgDefine.CLIENT_MSG_COUPON_GET_REWARD).Read<StringValueProto>().value);

        // A refused code says why and stays in the input.
        Feed(ServerMsgDefine.SERVER_MSG_COUPON_REWARD, new CouponRewardProto { result = 7, reward = new RewardProto() });
        AssertRefused(ui, 7);
        // After a refusal the input keeps the code, so the player can correct it.
        Assert.Equal("GIFT2024CODE", panel.couponCodeInput.value);

        CouponRewardProto reply = new CouponRewardProto();
        reply.result = 0;
        reply.reward = new RewardProto();
        // One reward item (type 1, id 30, dNum 20) gives exactly one row in the get-item panel
        // that opens on success.
        RewardItemProto gold = new RewardItemProto();
        gold.type = 1;
        gold.id = 30;
        gold.dNum = 20;
        reply.reward.items.Add(gold);
        Feed(ServerMsgDefine.SERVER_MSG_COUPON_REWARD, reply);

        // Only a successful reply empties the coupon input.
        Assert.Equal(string.Empty, panel.couponCodeInput.value);
        Assert.True(ui.theGetItemPanel.gameObject.activeSelf);
        Assert.Single(ui.theGetItemPanel.theItemPropRoot.customPropList);
    }

    // ------------------------------------------------------------------ VIP gifts

    private static DailyGiftItemProto DailyGift(int level, int hasGot)
    {
        // Each daily gift carries one item, whose third argument scales with level: level 3 gives
        // 30, which matches the reward in the reply fed later for level 3.
        DailyGiftItemProto g = new DailyGiftItemProto();
        g.level = level;
        g.hasGot = hasGot;
        g.items.Add(ActivityItem(1, 30, 10 * level));
        return g;
    }

    [Fact]
    public void VipDailyGiftsOpenFromTheirReplyAndOnlyTheConfirmedClaimIsMarked()
    {
        // VIP level 3 decides which gift rows are listed and which one can be claimed.
        GameData.Instance.playerInfo = new C_PlayerInfo { vipLevel = 3 };
        UIMain ui = BuildMainUI();
        VIPDailyRewardActivity activity = ui.theVIPDailyRewardActivity;

        DailyGiftProto gifts = new DailyGiftProto();
        // Levels are fed in the order 5, 4, 3, all with hasGot 0. Level 5 is dropped and the rest
        // are sorted, so row 0 is level 3.
        gifts.item.Add(DailyGift(5, 0));
        gifts.item.Add(DailyGift(4, 0));
        gifts.item.Add(DailyGift(3, 0));
        Feed(ServerMsgDefine.SERVER_MSG_DAILYGIFT_SHOW, gifts);
        Assert.Equal(UIState.ActivityState, ui.RecentUISTate);
        Assert.True(activity.gameObject.activeSelf);

        // Only the player's level (3) and the next (4) are listed, in level order.
        List<GameObject> rows = activity.thePropRoot.customPropList;
        Assert.Equal(2, rows.Count);
        VIPDailyRewardProp own = rows[0].GetComponent<VIPDailyRewardProp>();
        VIPDailyRewardProp next = rows[1].GetComponent<VIPDailyRewardProp>();
        // The player's own level gets the claim button, and the next level gets the become-VIP
        // button.
        Assert.True(own.claimRewardBtn.activeSelf);
        Assert.False(next.claimRewardBtn.activeSelf);
        Assert.True(next.BecomeVIPBtn.activeSelf);
        Assert.False(own.theRewardPropRoot.claimedMarks[0].activeSelf);

        // A refused claim says why, and a confirmation that follows is not taken as its own.
        own.OnClaimRewardBtnClicked();
        // The claim sends the row's level (3), not a gift id.
        Assert.Equal(3, NextRequest(ClientMsgDefine.CLIENT_MSG_DAILYGIFT).Read<IntValueProto>().value);
        Feed(ServerMsgDefine.SERVER_MSG_DAILYGIFT, new DailyGiftResponseProto { result = 1, level = 3 });
        AssertRefused(ui, 1);
        DailyGiftResponseProto reply = new DailyGiftResponseProto();
        reply.result = 0;
        reply.level = 3;
        reply.items.Add(ActivityItem(1, 30, 30));
        Feed(ServerMsgDefine.SERVER_MSG_DAILYGIFT, reply);
        // The claim button is still on after the success reply, because the refusal already ended
        // the wait.
        Assert.True(own.claimRewardBtn.activeSelf);

        own.OnClaimRewardBtnClicked();
        // NextRequest here only removes the second claim's request so that later reads start
        // clean.
        NextRequest(ClientMsgDefine.CLIENT_MSG_DAILYGIFT);
        Feed(ServerMsgDefine.SERVER_MSG_DAILYGIFT, reply);
        Assert.True(own.theRewardPropRoot.claimedMarks[0].activeSelf);
        Assert.False(own.claimRewardBtn.activeSelf);
        // Only the claimed row's mark turns on. The level 4 row and its first mark are left as
        // they were.
        Assert.False(next.theRewardPropRoot.claimedMarks[0].activeSelf);
        Assert.True(ui.theSelfDisappearPopUpPanel.gameObject.activeSelf);
    }

    [Fact]
    public void VipOneTimeAndWeeklyGiftsAreClaimedOnlyAtTheirLevelAndMarkedOnTheReply()
    {
        // VIP 2 with an empty recharge list: level 2 gifts are claimable, higher ones lead to
        // recharge.
        GameData.Instance.playerInfo = new C_PlayerInfo { vipLevel = 2, rechargeRecordsList = new List<int>() };
        UIMain ui = BuildMainUI();
        VIPSingleTimeRewardActivity once = ui.theVIPSingleTimeRewardActivity;
        VIPWeeklyRewardActivity weekly = ui.theVIPWeeklyRewardActivity;

        // One-time gifts of VIP 3 and 2 (listed by level): 2 is claimable, 3 sends to recharge.
        OnceGiftProto gifts = new OnceGiftProto();
        // Levels are fed 3 then 2, but row 0 is level 2, so the one-time rows are sorted by level
        // ascending.
        foreach (int level in new[] { 3, 2 })
        {
            OnceGiftItemProto g = new OnceGiftItemProto();
            g.level = level;
            g.hasGot = 0;
            g.items.Add(ActivityItem(1, 30, level));
            gifts.item.Add(g);
        }
        Feed(ServerMsgDefine.SERVER_MSG_ONCEGIFT_SHOW, gifts);
        Assert.True(once.gameObject.activeSelf);
        VIPSingleTimeRewardProp two = Row<VIPSingleTimeRewardProp>(once.theRewardPropRoot, 0);
        VIPSingleTimeRewardProp three = Row<VIPSingleTimeRewardProp>(once.theRewardPropRoot, 1);
        // The name is LSInfo.VIP_0_级's format filled with the row's level (2).
        Assert.Equal(string.Format(LSCManager.GetLS(LSInfo.VIP_0_级), 2), two.nameLabel.text);
        Assert.True(two.claimRewardBtn.activeSelf);
        Assert.False(three.claimRewardBtn.activeSelf);
        Assert.True(three.becomeVIPBtn.activeSelf);
        three.OnBecomeVIPBtnClicked();
        // Become-VIP only switches to RechargeState; no order is created.
        Assert.Equal(UIState.RechargeState, ui.RecentUISTate);
        Assert.True(NoRequest(ClientMsgDefine.CLIENT_MSG_ORDER_CREATE));

        // A refused claim clears its wait: the next confirmation marks only the row that asked again.
        two.OnClaimRewardBtnClicked();
        // The one-time claim sends the level (2).
        Assert.Equal(2, NextRequest(ClientMsgDefine.CLIENT_MSG_ONCEGIFT).Read<IntValueProto>().value);
        Feed(ServerMsgDefine.SERVER_MSG_ONCEGIFT, new OnceGiftResponseProto { result = 1, level = 2 });
        AssertRefused(ui, 1);
        Assert.True(two.claimRewardBtn.activeSelf);
        OnceGiftResponseProto onceOk = new OnceGiftResponseProto();
        onceOk.result = 0;
        onceOk.level = 2;
        onceOk.items.Add(ActivityItem(1, 30, 2));
        Feed(ServerMsgDefine.SERVER_MSG_ONCEGIFT, onceOk);
        // After the refusal, a success reply for the same level still leaves the claim button on.
        Assert.True(two.claimRewardBtn.activeSelf);
        two.OnClaimRewardBtnClicked();
        NextRequest(ClientMsgDefine.CLIENT_MSG_ONCEGIFT);
        // The same onceOk object is fed again after a fresh claim, and now it marks row 2 and
        // shows the self-closing popup.
        Feed(ServerMsgDefine.SERVER_MSG_ONCEGIFT, onceOk);
        Assert.False(two.claimRewardBtn.activeSelf);
        Assert.True(two.theRewardPropRoot.claimedMarks[0].activeSelf);
        Assert.False(three.theRewardPropRoot.claimedMarks[0].activeSelf);
        Assert.True(ui.theSelfDisappearPopUpPanel.gameObject.activeSelf);

        // Weekly packs of VIP 1 and 4 with their prices: only VIP 1's can be bought; the weekly panel
        // takes the one-time panel's place.
        WeeklyGiftProto packs = new WeeklyGiftProto();
        foreach (int level in new[] { 4, 1 })
        {
            WeeklyGiftItemProto p = new WeeklyGiftItemProto();
            p.level = level;
            // Prices scale with level: level 1 gives oldPrice 100 and newPrice 50, level 4 gives
            // 400 and 200.
            p.oldPrice = 100 * level;
            p.newPrice = 50 * level;
            p.hasGot = 0;
            p.items.Add(ActivityItem(1, 30, level));
            packs.item.Add(p);
        }
        Feed(ServerMsgDefine.SERVER_MSG_WEEKLYGIFT_SHOW, packs);
        Assert.True(weekly.gameObject.activeSelf);
        // Feeding the weekly list shows the weekly panel and hides the one-time panel that was
        // open.
        Assert.False(once.gameObject.activeSelf);
        // Fed as 4 then 1, the rows come out as 1 then 4, so index 0 is VIP 1's pack.
        VIPWeeklyRewardProp one = Row<VIPWeeklyRewardProp>(weekly.thePropRoot, 0);
        VIPWeeklyRewardProp four = Row<VIPWeeklyRewardProp>(weekly.thePropRoot, 1);
        Assert.Equal("100", one.oldPriceLabel.text);
        Assert.Equal("50", one.newPriceLabel.text);
        Assert.True(one.claimRewardBtn.activeSelf);
        Assert.False(four.claimRewardBtn.activeSelf);
        Assert.True(four.BecomeVIPBtn.activeSelf);

        one.OnClaimRewardBtnClicked();
        // Buying sends the pack's level (1).
        Assert.Equal(1, NextRequest(ClientMsgDefine.CLIENT_MSG_WEEKLYGIFT).Read<IntValueProto>().value);
        // A reply for another level leaves the row waiting; its own level marks it bought.
        Feed(ServerMsgDefine.SERVER_MSG_WEEKLYGIFT, new WeeklyGiftResponseProto { result = 0, level = 4 });
        Assert.True(one.claimRewardBtn.activeSelf);
        Assert.True(four.BecomeVIPBtn.activeSelf);
        WeeklyGiftResponseProto weekOk = new WeeklyGiftResponseProto();
        weekOk.result = 0;
        weekOk.level = 1;
        weekOk.items.Add(ActivityItem(1, 30, 1));
        Feed(ServerMsgDefine.SERVER_MSG_WEEKLYGIFT, weekOk);
        Assert.False(one.claimRewardBtn.activeSelf);
        Assert.True(one.theRewardPropRoot.claimedMarks[0].activeSelf);
        // Exactly one weekly row carries its first claimed mark after the confirmed level 1
        // purchase.
        Assert.Single(weekly.thePropRoot.customPropList.FindAll(r => r.GetComponent<VIPWeeklyRewardProp>().theRewardPropRoot.claimedMarks[0].activeSelf));
    }

    // ------------------------------------------------------------------ time-limited activities

    private static ActivityRechargeItemProto RechargeTier(int id, int cur, int max)
    {
        // Each tier gets the same single reward item; only the id and the progress differ.
        ActivityRechargeItemProto tier = new ActivityRechargeItemProto();
        tier.id = id;
        tier.currentNum = cur;
        tier.maxNum = max;
        tier.reward.Add(ActivityItem(1, 30, 5));
        return tier;
    }

    [Fact]
    public void ActivitiesOpenFromTheButtonAndTheRechargeTierIsMarkedOnlyOnItsConfirmedClaim()
    {
        GameData.Instance.playerInfo = new C_PlayerInfo();
        UIMain ui = BuildMainUI();
        TimeLimitRechargeActivityPanel panel = ui.theTimeLimitRechargeActivityPanel;

        // The activities button asks for the list; the list names activity 9.
        Tap("UIMain/NavBar/Skill6");
        // The activities button must send ENTER_ACTIVITY before the list reply is fed.
        NextRequest(ClientMsgDefine.CLIENT_MSG_ENTER_ACTIVITY);
        EnterActivityProto list = new EnterActivityProto();
        // The list entry carries mainId 9 with title "Recharge" and remark "desc". The recharge
        // info fed next has the same mainId, and its panel shows this title and remark.
        list.activityInfo.Add(new EnterActivityDetailProto { mainId = 9, activityTitle = "Recharge", activityRemark = "desc", activityType = 2 });
        Feed(ServerMsgDefine.SERVER_MSG_ENTER_ACTIVITY, list);
        Assert.Equal(UIState.ActivityState, ui.RecentUISTate);

        // Activity 9's tiers open its panel under the listed title.
        ActivityRechargeProto info = new ActivityRechargeProto();
        info.mainId = 9;
        // Tier 2 is reached (120 of 100) and tier 1 is not (120 of 500). They come out as tier 1
        // then tier 2, the reverse of the feed order.
        info.items.Add(RechargeTier(2, 120, 100));
        info.items.Add(RechargeTier(1, 120, 500));
        Feed(ServerMsgDefine.SERVER_MSG_TLA_GET_RECHARGE_INFO, info);
        Assert.True(panel.gameObject.activeSelf);
        Assert.Equal("Recharge", panel.titleLabel.text);
        // The description begins with the listed remark followed by a newline; only that prefix is
        // checked.
        Assert.StartsWith("desc\n", panel.thePropRoot.theDescriptionLabel.text);

        TimeLimitRechargeItemProp first = Row<TimeLimitRechargeItemProp>(panel.thePropRoot, 0);
        TimeLimitRechargeItemProp second = Row<TimeLimitRechargeItemProp>(panel.thePropRoot, 1);
        // Progress is shown as current/max even past the target, so a reached tier reads
        // "120/100".
        Assert.Equal("120/500", first.progressLabel.text);
        Assert.True(first.rechargeBtn.activeSelf);
        Assert.Equal("120/100", second.progressLabel.text);
        Assert.True(second.claimRewardBtn.activeSelf);

        second.OnClaimRewardBtnClicked();
        ActivityIntValueProto sent = NextRequest(ClientMsgDefine.CLIENT_MSG_TLA_GET_RECHARGE).Read<ActivityIntValueProto>();
        // The claim request pairs the activity's mainId (9) with the tier id as singleId (2).
        Assert.Equal(9, sent.mainId);
        Assert.Equal(2, sent.singleId);

        // A refused claim says why and stops waiting: a confirmation that follows marks nothing.
        Feed(ServerMsgDefine.SERVER_MSG_TLA_GET_RECHARGE, new ActivityRechargeGetRewardResultProto { result = 1 });
        AssertRefused(ui, 1);
        ActivityRechargeGetRewardResultProto ok = new ActivityRechargeGetRewardResultProto();
        ok.result = 0;
        Feed(ServerMsgDefine.SERVER_MSG_TLA_GET_RECHARGE, ok);
        Assert.True(second.claimRewardBtn.activeSelf);
        // The refusal ended the wait, so the later success marks nothing.
        Assert.False(second.claimedMarks[0].activeSelf);

        second.OnClaimRewardBtnClicked();
        NextRequest(ClientMsgDefine.CLIENT_MSG_TLA_GET_RECHARGE);
        Feed(ServerMsgDefine.SERVER_MSG_TLA_GET_RECHARGE, ok);
        Assert.False(second.claimRewardBtn.activeSelf);
        Assert.True(second.claimedMarks[0].activeSelf);
        // Only the confirmed tier's mark turns on. The unreached tier 1 stays unmarked.
        Assert.False(first.claimedMarks[0].activeSelf);
    }

    private static ActivitySeckillItemProto Offer(int id, int cur, long start, long end)
    {
        // Every offer has maxNum 10 and one target item and one provide item. singleStartTime and
        // singleEndTime are in milliseconds and are measured against GameTimeManager's Local_MS.
        ActivitySeckillItemProto offer = new ActivitySeckillItemProto();
        offer.id = id;
        offer.currentNum = cur;
        offer.maxNum = 10;
        offer.endTime = "end";
        offer.singleStartTime = start;
        offer.singleEndTime = end;
        offer.target.Add(ActivityItem(1, 30, 1));
        offer.provide.Add(ActivityItem(1, 30, 1));
        return offer;
    }

    [Fact]
    public void FlashSaleCountsDownBeforeItOpensAndOnlyTheConfirmedBuyIsMarked()
    {
        // peakGold 5 is what the cost label reports as held: "5/1" against a cost of 1.
        GameData.Instance.playerInfo = new C_PlayerInfo { peakGold = 5 };
        // An empty enterActivityResponse lists no activity for mainId 7, so the description has no
        // remark before its newline.
        GameData.Instance.enterActivityResponse = new C_EnterActivityResponse();
        UIMain ui = BuildMainUI();
        TimeLimitSecKillActivityPanel panel = ui.theTimeLimitSecKillActivityPanel;

        // Offer 1 is open: 3 of 10 sold, costs 1 of item 30 (the player holds 5); offer 2 opens a
        // little more than a minute from now.
        long now = GameTimeManager.instance.Local_MS;
        ActivitySeckillProto info = new ActivitySeckillProto();
        info.mainId = 7;
        info.items.Add(Offer(2, 0, now + 60 * 1000 + 300, now + 3600000));
        // Fed as offer 2 then offer 1, but row 0 is offer 1.
        info.items.Add(Offer(1, 3, now - 1000, now + 3600000));
        Feed(ServerMsgDefine.SERVER_MSG_TLA_GET_SECKILL_INFO, info);
        Assert.Equal(UIState.ActivityState, ui.RecentUISTate);
        Assert.True(panel.gameObject.activeSelf);

        TimeLimitSecKillItemProp openRow = Row<TimeLimitSecKillItemProp>(panel.thePropRoot, 0);
        TimeLimitSecKillItemProp laterRow = Row<TimeLimitSecKillItemProp>(panel.thePropRoot, 1);
        Assert.Equal("\n" + LSCManager.GetLS(LSInfo.活动时间_永久), panel.thePropRoot.theDescriptionLabel.text);
        // The server counts offer 1 sold: at ten of ten it shows sold out, back at three it can be bought again.
        Feed(ServerMsgDefine.SERVER_MSG_TLA_SECKILL_NUM_CHANGE, new ActivitySeckillNumChangeProto { id = 1, currentNum = 10, mainId = 7 });
        Assert.Equal("0/10", openRow.progressLabel.text);
        Assert.True(openRow.soldOutBtn.activeSelf);
        Assert.False(openRow.claimRewardBtn.activeSelf);
        Feed(ServerMsgDefine.SERVER_MSG_TLA_SECKILL_NUM_CHANGE, new ActivitySeckillNumChangeProto { id = 1, currentNum = 3, mainId = 7 });
        Assert.Equal("7/10", openRow.progressLabel.text);
        Assert.Equal("5/1", openRow.secKillItemCountLabel[0].countLabel.text);
        Assert.True(openRow.claimRewardBtn.activeSelf);
        Assert.False(openRow.openTimeRoot.activeSelf);

        // Before it opens: no buy button, the countdown shows, and the button stays grey until the
        // last minute.
        Assert.False(laterRow.claimRewardBtn.activeSelf);
        Assert.True(laterRow.openTimeRoot.activeSelf);
        Assert.Equal("00:01:00", laterRow.openTimeLabel.GetComponent<UILabel>().text);
        Assert.True(laterRow.cannotClaimRewardBtnWhenCoutingDown.activeSelf);
        Assert.False(laterRow.claimRewardBtnWhenCountingDown.activeSelf);
        // The switch to the active countdown button is polled: each try sleeps 5 ms and steps one
        // frame, for at most 400 tries. With 60,300 ms left, the last minute begins about 300 ms
        // in, roughly 60 tries.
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
        // The values are 7 (info.mainId), 1 (the offer's id) and 30 (the item id of its target).
        Assert.Equal(new List<int> { 7, 1, 30 }, NextRequest(ClientMsgDefine.CLIENT_MSG_TLA_SECKILL_BUY).Read<IntValuesProto>().values);

        // A failed answer says why and clears the wait: a later success (someone else's) does not mark it.
        Feed(ServerMsgDefine.SERVER_MSG_TLA_SECKILL_BUY, new ActivitySeckillBuyResultProto { result = 2, reward = new RewardProto() });
        AssertRefused(ui, 2);
        ActivitySeckillBuyResultProto ok = new ActivitySeckillBuyResultProto();
        ok.result = 0;
        ok.reward = new RewardProto();
        Feed(ServerMsgDefine.SERVER_MSG_TLA_SECKILL_BUY, ok);
        Assert.True(openRow.claimRewardBtn.activeSelf);
        // The failed buy and the ignored success leave the count at 3 sold, so the label still
        // reads "7/10".
        Assert.Equal("7/10", openRow.progressLabel.text);

        // Bought again and confirmed: one more sold and marked bought.
        openRow.OnClaimRewardBtnClicked();
        NextRequest(ClientMsgDefine.CLIENT_MSG_TLA_SECKILL_BUY);
        Feed(ServerMsgDefine.SERVER_MSG_TLA_SECKILL_BUY, ok);
        // The confirmed buy adds one sale, from 3 to 4 of 10, so the remaining count drops from 7
        // to 6.
        Assert.Equal("6/10", openRow.progressLabel.text);
        Assert.True(openRow.claimedMark.activeSelf);
        Assert.False(openRow.claimRewardBtn.activeSelf);
        Assert.False(laterRow.claimedMark.activeSelf);
    }

    [Fact]
    public void SingleTopUpAndReachLevelOpenFromTheirRepliesAndClaimsAreMarkedOnlyWhenConfirmed()
    {
        GameData.Instance.playerInfo = new C_PlayerInfo();
        GameData.Instance.enterActivityResponse = new C_EnterActivityResponse();
        UIMain ui = BuildMainUI();
        TimeLimitSingleChargeActivityPanel single = ui.theTimeLimitSingleChargeActivityPanel;
        TimeLimitReachLevelPropRoot reach = ui.theTimeLimitReachLevelPropRoot;

        // Single top-up: tier 5 has one of three claims waiting (none made), tier 4 none yet.
        ActivityOnceRechargeProto tiers = new ActivityOnceRechargeProto();
        tiers.mainId = 11;
        // Each array is { id, currentNum, maxNum, needRchargeNum }: tier 4 has 0 of 1 and needs
        // 300, tier 5 has 1 of 3 and needs 60.
        foreach (int[] t in new[] { new[] { 4, 0, 1, 300 }, new[] { 5, 1, 3, 60 } })
        {
            ActivityOnceRechargeItemProto tier = new ActivityOnceRechargeItemProto();
            tier.id = t[0];
            tier.currentNum = t[1];
            tier.maxNum = t[2];
            tier.needRchargeNum = t[3];
            tier.reward.Add(ActivityItem(1, 30, 5));
            tiers.items.Add(tier);
        }
        Feed(ServerMsgDefine.SERVER_MSG_ACTIVITY_ONCERECHARGE_INFO, tiers);
        Assert.True(single.gameObject.activeSelf);
        // Tier 5 is listed first even though it was fed second.
        TimeLimitSingleChargeItemProp readyRow = Row<TimeLimitSingleChargeItemProp>(single.thePropRoot, 0);
        TimeLimitSingleChargeItemProp waitingRow = Row<TimeLimitSingleChargeItemProp>(single.thePropRoot, 1);
        Assert.Equal("1/3", readyRow.progressLabel.text);
        // The consume label is LSInfo.单笔充值_钻石's format filled with needRchargeNum as text ("60").
        Assert.Equal(string.Format(LSCManager.GetLS(LSInfo.单笔充值_钻石), "60"), readyRow.consumeLabel.text);
        Assert.True(readyRow.claimRewardBtn.activeSelf);
        Assert.True(waitingRow.notAchievedBtn.activeSelf);

        // A tier with nothing to claim only says so.
        waitingRow.OnClaimRewardBtnClicked();
        // Tier 4 has currentNum 0, so the claim only shows LSInfo.所以不能领's text; the popup is then
        // closed by hand so it is not left open for the steps that follow.
        Assert.Equal(LSCManager.GetLS(LSInfo.所以不能领), ui.thePopUpPanel.contentLabel.text);
        Assert.True(NoRequest(ClientMsgDefine.CLIENT_MSG_ACTIVITY_ONCERECHARGE_GETREWARD));
        ui.thePopUpPanel.gameObject.SetActive(false);

        // Refused: said, and no longer waiting, so the next confirmation is not this row's.
        readyRow.OnClaimRewardBtnClicked();
        ActivityIntValueProto sent = NextRequest(ClientMsgDefine.CLIENT_MSG_ACTIVITY_ONCERECHARGE_GETREWARD).Read<ActivityIntValueProto>();
        Assert.Equal(11, sent.mainId);
        // The single top-up claim sends mainId 11 and the tier id 5.
        Assert.Equal(5, sent.singleId);
        Feed(ServerMsgDefine.SERVER_MSG_ACTIVITY_ONCERECHARGE_GETREWARD, new ActivityOnceRechargeGetRewardResultProto { result = 1, reward = new RewardProto() });
        AssertRefused(ui, 1);
        ActivityOnceRechargeGetRewardResultProto granted = new ActivityOnceRechargeGetRewardResultProto();
        granted.result = 0;
        granted.reward = new RewardProto();
        Feed(ServerMsgDefine.SERVER_MSG_ACTIVITY_ONCERECHARGE_GETREWARD, granted);
        // After the refusal and the ignored success, the label still reads "1/3".
        Assert.Equal("1/3", readyRow.progressLabel.text);
        // Claimed again and granted: the claim moves from waiting to made (nothing left, two still possible).
        readyRow.OnClaimRewardBtnClicked();
        NextRequest(ClientMsgDefine.CLIENT_MSG_ACTIVITY_ONCERECHARGE_GETREWARD);
        Feed(ServerMsgDefine.SERVER_MSG_ACTIVITY_ONCERECHARGE_GETREWARD, granted);
        // A granted claim takes one from currentNum (1 to 0) and one from what is still possible
        // (3 to 2), so "1/3" becomes "0/2" and the row goes back to not-achieved.
        Assert.Equal("0/2", readyRow.progressLabel.text);
        Assert.False(readyRow.claimRewardBtn.activeSelf);
        Assert.True(readyRow.notAchievedBtn.activeSelf);

        // Reach level: level 30 reached (claimable), level 50 not yet; its panel takes the top-up's place.
        ActivityUpgradeProto levels = new ActivityUpgradeProto();
        levels.mainId = 12;
        // Both levels are at currentNum 30. id 1 is the level 30 entry and id 2 the level 50
        // entry; fed 50 first, they come out with level 30 as row 0.
        foreach (int max in new[] { 50, 30 })
        {
            ActivityUpgradeItemProto level = new ActivityUpgradeItemProto();
            level.id = max == 30 ? 1 : 2;
            level.currentNum = 30;
            level.maxNum = max;
            level.reward.Add(ActivityItem(1, 30, 5));
            levels.items.Add(level);
        }
        Feed(ServerMsgDefine.SERVER_MSG_TLA_GET_UPGRADE_INFO, levels);
        Assert.True(reach.gameObject.activeSelf);
        // The reach-level panel replaces the single top-up panel.
        Assert.False(single.gameObject.activeSelf);
        TimeLimitReachLevelItemProp row30 = Row<TimeLimitReachLevelItemProp>(reach, 0);
        TimeLimitReachLevelItemProp row50 = Row<TimeLimitReachLevelItemProp>(reach, 1);
        Assert.Equal("30/30", row30.progressLabel.text);
        Assert.True(row30.claimRewardBtn.activeSelf);
        Assert.Equal("30/50", row50.progressLabel.text);
        Assert.True(row50.notAchievedBtn.activeSelf);

        row30.OnClaimRewardBtnClicked();
        ActivityIntValueProto lvSent = NextRequest(ClientMsgDefine.CLIENT_MSG_TLA_GET_UPGRADE).Read<ActivityIntValueProto>();
        Assert.Equal(12, lvSent.mainId);
        // The request carries mainId 12 and the reached entry's id (1).
        Assert.Equal(1, lvSent.singleId);
        Feed(ServerMsgDefine.SERVER_MSG_TLA_GET_UPGRADE, new ActivityUpgradeGetRewardResultProto { result = 1, reward = new RewardProto() });
        AssertRefused(ui, 1);
        ActivityUpgradeGetRewardResultProto lvOk = new ActivityUpgradeGetRewardResultProto();
        lvOk.result = 0;
        lvOk.reward = new RewardProto();
        Feed(ServerMsgDefine.SERVER_MSG_TLA_GET_UPGRADE, lvOk);
        // The ignored success after the refusal leaves the level 30 claim button on.
        Assert.True(row30.claimRewardBtn.activeSelf);
        row30.OnClaimRewardBtnClicked();
        NextRequest(ClientMsgDefine.CLIENT_MSG_TLA_GET_UPGRADE);
        Feed(ServerMsgDefine.SERVER_MSG_TLA_GET_UPGRADE, lvOk);
        Assert.True(row30.claimedMarks[0].activeSelf);
        Assert.False(row30.claimRewardBtn.activeSelf);
        Assert.False(row50.claimedMarks[0].activeSelf);
        // The unreached level 50 row keeps its not-achieved button and gets no mark.
        Assert.True(row50.notAchievedBtn.activeSelf);
    }

    // ------------------------------------------------------------------ daily tasks

    private static VitalityItemProto Vitality(int id, int cur, int max, bool finish, bool gotten)
    {
        // The desc ("Task " plus id) is what the row shows as its title. requireNum is the target
        // behind the progress label, and unit is left empty.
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
        UIMain ui = BuildMainUI();
        DailyTaskPropRoot root = ui.theDailyTaskListPanel.theDailyTaskPropRoot;

        // Task 3 (shop) unfinished, task 4 finished and unclaimed, task 1 already claimed.
        VitalityProto info = new VitalityProto();
        // Fed as 1 (claimed), 3 (open) and 4 (finished, unclaimed), they are shown as 4, 3, 1:
        // claimable first, then unfinished, then claimed.
        info.items.Add(Vitality(1, 2, 2, true, true));
        info.items.Add(Vitality(3, 0, 2, false, false));
        info.items.Add(Vitality(4, 5, 5, true, false));
        Feed(ServerMsgDefine.SERVER_MSG_VITALITY_INFO, info);
        Assert.Equal(UIState.DailyTaskState, ui.RecentUISTate);
        Assert.True(ui.theDailyTaskListPanel.gameObject.activeSelf);

        Assert.Equal(3, root.customPropList.Count);
        DailyTaskProp claimable = Row<DailyTaskProp>(root, 0);
        DailyTaskProp open = Row<DailyTaskProp>(root, 1);
        DailyTaskProp done = Row<DailyTaskProp>(root, 2);
        Assert.Equal("Task 4", claimable.titleLabel.text);
        Assert.True(claimable.claimRewardBtn.activeSelf);
        Assert.Equal("Task 3", open.titleLabel.text);
        Assert.Equal("0/2", open.progressLabel.text);
        Assert.True(open.gotoBtn.activeSelf);
        // Task 3 moves on: its row shows the new progress.
        Feed(ServerMsgDefine.SERVER_MSG_VITALITY_CHANGE, new VitalityChangeProto { id = 3, currentNum = 1 });
        // The change message updates the existing row, so the reference taken before still shows
        // the new "1/2".
        Assert.Equal("1/2", open.progressLabel.text);
        Assert.Equal("Task 1", done.titleLabel.text);
        Assert.True(done.achievedMark.activeSelf);

        // Going to task 3 opens the shop.
        open.OnGotoBtnClicked();
        Assert.Equal(UIState.ShopState, ui.RecentUISTate);

        // A refused claim says why and changes nothing, not even at the next confirmation.
        claimable.OnClaimRewardBtnClicked();
        // The daily task claim sends the task id (4).
        Assert.Equal(4, NextRequest(ClientMsgDefine.CLIENT_MSG_VITALITY_GET_REWARD).Read<IntValueProto>().value);
        Feed(ServerMsgDefine.SERVER_MSG_VITALITY_REWARD, new VitalityGetRewardProto { result = 1, reward = new RewardProto() });
        AssertRefused(ui, 1);
        VitalityGetRewardProto ok = new VitalityGetRewardProto();
        ok.result = 0;
        ok.id = 4;
        ok.reward = new RewardProto();
        Feed(ServerMsgDefine.SERVER_MSG_VITALITY_REWARD, ok);
        // Rows are read again through Row rather than through the saved references, because a
        // confirmed claim reorders the list.
        Assert.Equal("Task 4", Row<DailyTaskProp>(root, 0).titleLabel.text);
        Assert.True(Row<DailyTaskProp>(root, 0).claimRewardBtn.activeSelf);

        // Claimed again and confirmed: task 4 is marked and moves below task 3.
        Row<DailyTaskProp>(root, 0).OnClaimRewardBtnClicked();
        NextRequest(ClientMsgDefine.CLIENT_MSG_VITALITY_GET_REWARD);
        Feed(ServerMsgDefine.SERVER_MSG_VITALITY_REWARD, ok);
        // After the confirmed claim the order is 3, 1, 4, so claimed task 4 now sits below claimed
        // task 1.
        Assert.Equal("Task 3", Row<DailyTaskProp>(root, 0).titleLabel.text);
        Assert.Equal("Task 1", Row<DailyTaskProp>(root, 1).titleLabel.text);
        DailyTaskProp claimed = Row<DailyTaskProp>(root, 2);
        Assert.Equal("Task 4", claimed.titleLabel.text);
        Assert.True(claimed.achievedMark.activeSelf);
        Assert.False(claimed.claimRewardBtn.activeSelf);
    }

    // ------------------------------------------------------------------ chat

    private static ChatProto ChatLine(int tab, int playerId, string name, string content)
    {
        // sendTime is fixed at 1. The tab, sender and text are all that the chat checks use.
        ChatProto c = new ChatProto();
        c.tabId = tab;
        c.playerId = playerId;
        c.playerName = name;
        c.content = content;
        c.sendTime = 1;
        return c;
    }

    /// <summary>
    /// contentPool also holds pooled line objects that are hidden, so only active ones count as
    /// shown lines, in pool order.
    /// </summary>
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
        // ID 8080 is the sender id that later marks a line as the player's own. The two items with
        // ItemID 50012 are what the horn count shows, and Diamond 0 leaves no fallback once they
        // are gone.
        C_PlayerInfo me = new C_PlayerInfo { ID = 8080, Name = "Me", Diamond = 0 };
        me.Items = new C_Items();
        me.Items.Items.Add(new C_Item { ItemID = 50012, type = 1, Num = 2 });
        GameData.Instance.playerInfo = me;
        // Chat is reset before the UI is built, and the unread list is checked against this test's
        // lines only.
        GameData.Instance.ResetChat();
        UIMain ui = BuildMainUI();
        ChatPanel panel = ui.theChatPanel;

        Feed(ServerMsgDefine.SERVER_MSG_SEND_CHAT_RESULT, ChatLine(1, 77, "Bob", "hello world"));
        Feed(ServerMsgDefine.SERVER_MSG_SEND_CHAT_RESULT, ChatLine(2, 78, "Ann", "guild one"));
        Feed(ServerMsgDefine.SERVER_MSG_SEND_CHAT_RESULT, ChatLine(2, 78, "Ann", "guild two"));
        // Unread counts are indexed by tab minus one: one world line (tab 1) and two guild lines
        // (tab 2) give { 1, 2 }.
        Assert.Equal(new List<int> { 1, 2 }, GameData.Instance.chatUnReadNumList);

        // The world channel: its line, its horn count, and the guild's two unread lines marked.
        Tap("UIMain/NavBar/Skill19");
        List<ChatDetail> lines = ShownLines(panel);
        Assert.Single(lines);
        // The line text uses NGUI colour tags: the channel name in yellow inside 【】, then the
        // sender in [fec894], then "：" and the content.
        Assert.Equal("[ffff00]【" + LSCManager.GetLS(LSInfo.世界) + "】 [-][fec894]Bob[-]：hello world", lines[0].contentLabel.text);
        Assert.Equal("2", panel.HaveNumLabel.text);
        Assert.Equal(0, GameData.Instance.chatUnReadNumList[0]);
        // Opening the world channel clears its own count and mark, while the guild's mark stays
        // on.
        Assert.False(panel.SAMList[0].gameObject.activeSelf);
        Assert.True(panel.SAMList[1].gameObject.activeSelf);

        // The guild channel: its two lines, and its mark cleared.
        panel.GuildChannelClick();
        lines = ShownLines(panel);
        Assert.Equal(2, lines.Count);
        Assert.EndsWith("guild two", lines[1].contentLabel.text);
        Assert.StartsWith("[00ff00]", lines[0].tabLabel.text);
        // The open channel's tab sprite is "TapHighlight"; the others use "Tap".
        Assert.Equal("TapHighlight", panel.channelSpList[1].spriteName);
        Assert.Equal("Tap", panel.channelSpList[0].spriteName);
        Assert.Equal(0, GameData.Instance.chatUnReadNumList[1]);
        Assert.False(panel.SAMList[1].gameObject.activeSelf);

        // A world line arriving while the guild channel is open counts as unread on the world tab.
        Feed(ServerMsgDefine.SERVER_MSG_SEND_CHAT_RESULT, ChatLine(1, 77, "Bob", "again"));
        Assert.Equal(1, GameData.Instance.chatUnReadNumList[0]);
        Assert.True(panel.SAMList[0].gameObject.activeSelf);
        // The guild view keeps showing only its two lines while the world line is counted.
        Assert.Equal(2, ShownLines(panel).Count);

        // Sending on the world channel goes through the keyword filter and clears the input.
        panel.WorldChannelClick();
        // The keyword filter replaces the matched word's two characters with two asterisks and
        // keeps the rest.
        panel.theInput.value = "你这个坏蛋!";
        panel.OnSendBtnClick();
        ChatProto sent = NextRequest(ClientMsgDefine.CLIENT_MSG_SEND_CHAT).Read<ChatProto>();
        // tabId is the open channel (world = 1), and playerName comes from playerInfo.Name.
        Assert.Equal(1, sent.tabId);
        Assert.Equal("Me", sent.playerName);
        Assert.Equal("你这个**!", sent.content);
        Assert.Equal(string.Empty, panel.theInput.value);

        // The server's echo shows up in the open channel.
        Feed(ServerMsgDefine.SERVER_MSG_SEND_CHAT_RESULT, ChatLine(1, 8080, "Me", sent.content));
        lines = ShownLines(panel);
        // The echo is the third world line, after Bob's two.
        Assert.Equal(3, lines.Count);
        Assert.EndsWith("你这个**!", lines[2].contentLabel.text);

        // No horn and no diamonds: sending is refused with a message.
        me.Items.Items.Clear();
        panel.theInput.value = "hi";
        panel.OnSendBtnClick();
        Assert.True(ui.thePopUpPanel.gameObject.activeSelf);
        Assert.Equal(LSCManager.GetLS(LSInfo.您的喇叭和钻石都不够了_不能发言了), ui.thePopUpPanel.contentLabel.text);
        Assert.True(NoRequest(ClientMsgDefine.CLIENT_MSG_SEND_CHAT));
        ui.thePopUpPanel.gameObject.SetActive(false);

        // Clicking a name asks for friendship; one's own name is refused.
        lines[2].PlayerNameClick();
        Assert.Equal(LSCManager.GetLS(LSInfo.你不能向自己申请好友), ui.thePopUpPanel.contentLabel.text);
        ui.thePopUpPanel.gameObject.SetActive(false);
        lines[0].PlayerNameClick();
        Assert.Equal(LSCManager.GetLS(LSInfo.向该玩家发送好友申请), ui.thePopUpPanel.contentLabel.text);
        ui.thePopUpPanel.OnConfirmBtnClicked();
        // The request goes out only after the confirm box's close animation. RunUntil allows up to
        // 200 frames for it, and the id is then sent as the string "77".
        Assert.True(Engine.RunUntil(() => !ui.thePopUpPanel.gameObject.activeSelf, 200));
        Assert.Equal("77", NextRequest(ClientMsgDefine.CLIENT_MSG_SOCIAL_FRIEND_SEND_REQ).Read<StringValueProto>().value);
    }

    // ------------------------------------------------------------------ friends

    private static BriefPlayerProto Friend(int id, string name, int level, bool inGame)
    {
        // Every player built here has isFriend set to true.
        BriefPlayerProto p = new BriefPlayerProto();
        p.id = id;
        p.name = name;
        p.level = level;
        p.inGame = inGame;
        p.isFriend = true;
        return p;
    }

    private static List<FriendItem1> ShownFriends(FriendPanel panel)
    {
        // includeInactive is false, so hidden friend rows are not returned.
        return panel.GetComponentsInChildren<FriendItem1>(false).ToList();
    }

    [Fact]
    public void FriendListFollowsTheRelationRepliesAndTheDetailReplyOpensTheProfile()
    {
        GameData.Instance.playerInfo = new C_PlayerInfo();
        UIMain ui = BuildMainUI();
        FriendPanel friends = ui.theFriendPanel;

        // The login's relation names Ann (online); the friend button lists her.
        RelationProto relation = new RelationProto();
        // beFriendRequests is set to an empty list, not left unset.
        relation.friends = new BriefPlayersProto();
        relation.friends.players.Add(Friend(501, "Ann", 40, true));
        relation.beFriendRequests = new BriefPlayersProto();
        Feed(ServerMsgDefine.SERVER_MSG_LOGIN_RELATION, relation);
        Tap("UIMain/NavBar/Skill14");
        Assert.Equal(UIState.FriendState, ui.RecentUISTate);
        List<FriendItem1> rows = ShownFriends(friends);
        Assert.Single(rows);
        Assert.Equal("Ann", rows[0].Name.text);
        Assert.Equal(LSCManager.GetLS(LSInfo.在线), rows[0].State.text);
        Assert.False(friends.theFriendInfoPanel.gameObject.activeSelf);

        // Bob is added; Ann leaves, Bob goes up a level; then Ann is deleted.
        Feed(ServerMsgDefine.SERVER_MSG_SOCIAL_FRIEND_ADDED, Friend(502, "Bob", 12, true));
        Feed(ServerMsgDefine.SERVER_MSG_SOCIAL_FRIEND_LEFT, new IntValueProto { value = 501 });
        Feed(ServerMsgDefine.SERVER_MSG_SOCIAL_FRIEND_LEVEL_CHANGE, new VariableValueProto { id = 502, value = 13 });
        rows = ShownFriends(friends);
        Assert.Equal(2, rows.Count);
        // Ann's left message switches her state to offline while her row stays first; Bob's level
        // change shows as "13" on row 1.
        Assert.Equal(LSCManager.GetLS(LSInfo.离线), rows[0].State.text);
        Assert.Equal("13", rows[1].Level.text);
        Feed(ServerMsgDefine.SERVER_MSG_SOCIAL_FRIEND_DELETE, new IntValueProto { value = 501 });
        rows = ShownFriends(friends);
        // The delete message, unlike the left one, removes Ann's row.
        Assert.Single(rows);
        Assert.Equal("Bob", rows[0].Name.text);

        // Bob's row opens the operations for him.
        rows[0].OnOperateBtnClick();
        Assert.True(friends.friendOperationRoot.activeSelf);

        // The profile from the server's detail reply: realm 2 (two stars), a sword in its slot.
        FriendDetailResponseProto reply = new FriendDetailResponseProto();
        reply.result = 0;
        reply.detail = new FriendDetailProto();
        reply.detail.id = 502;
        reply.detail.name = "Bob";
        reply.detail.level = 13;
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

        FriendInfoPanel profile = friends.theFriendInfoPanel;
        Assert.True(profile.gameObject.activeSelf);
        Assert.Equal("Bob", profile.nameLabel.text);
        Assert.Equal("13", profile.levelLabel.text);
        Assert.Equal("1", profile.rebornTimesLabel.text);
        Assert.Equal("4", profile.vipLabel.text);
        Assert.Equal("RealmLv2", profile.realmNameSprite.spriteName);
        // Realm level 2 lights two stars, indices 0 and 1, so index 2 stays off.
        Assert.True(profile.realmStarGOs[1].activeSelf);
        Assert.False(profile.realmStarGOs[2].activeSelf);
        Assert.Equal("MalePortrait", profile.head.spriteName);
        Assert.Equal("[ffd995]" + LSCManager.GetLS(LSInfo.生命) + "[-]  " + HelperTools.TranslateDoubleToGString(1000), profile.hpLabel.text);
        // raiseEF 0.5 is shown as "50%" at the end of the label.
        Assert.EndsWith("  50%", profile.xpGainLabel.text);
        // Slots are indexed by the equipment config's itemType minus one. The next slot, wrapped
        // over four, holds nothing and shows its empty root.
        int slotIndex = EquipmentConfigManger.GetEquipmentConfig(1001).itemType - 1;
        FriendPanelEquipmentInfo swordSlot = profile.equipmentInfoList[slotIndex];
        // The name comes from the equipment config for 1001, and the level label is "Lv." plus lv.
        Assert.Equal("长剑", swordSlot.nameLabel.text);
        Assert.Equal("Lv.5", swordSlot.levelLabel.text);
        Assert.False(swordSlot.emptyRoot.activeSelf);
        Assert.True(profile.equipmentInfoList[(slotIndex + 1) % 4].emptyRoot.activeSelf);

        profile.OnCloseBtnClick();
        Assert.False(profile.gameObject.activeSelf);
        // A refused detail says why and opens nothing.
        Feed(ServerMsgDefine.SERVER_MSG_SOCIAL_OTHER_PLAYER_DETAIL, new FriendDetailResponseProto { result = 3, detail = reply.detail });
        // A detail with result 3 is refused, even though it carries Bob's detail, and the closed
        // profile stays closed.
        AssertRefused(ui, 3);
        Assert.False(profile.gameObject.activeSelf);
    }

    // ------------------------------------------------------------------ black market

    private static RefreshItemProto Pot(int id, int itemId, int costType, long cost, bool isSold)
    {
        // Every pot has num 5 and type 1. id is the pot's id and itemId the item it holds,
        // matching relatedItemID and storeItemID in C_SecretStoreItem.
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
    public void BlackMarketPotsShowFreeHitsThenTheCostAndCaptureNeedsVip7()
    {
        GameData.Instance.playerInfo = new C_PlayerInfo { vipLevel = 6 };
        C_BlackMarketInfo market = new C_BlackMarketInfo();
        market.hitNum = 0;
        market.npcPotID = 0;
        // Pot 1 (item 30) is unbroken and pot 2 (item 29) is sold, that is, already won by the
        // player.
        market.hitItemList.Add(new C_SecretStoreItem { storeItemID = 30, relatedItemID = 1, num = 5, type = 1, costType = 1, cost = 0, isSold = false });
        market.hitItemList.Add(new C_SecretStoreItem { storeItemID = 29, relatedItemID = 2, num = 5, type = 1, costType = 1, cost = 0, isSold = true });
        GameData.Instance.playerInfo.blackMarketInfo = market;
        UIMain ui = BuildMainUI();
        // The number of free hits comes from the market config, so the test uses that number
        // instead of a fixed one.
        int freeHits = BlackMarketConfigManager.GetBlackMarketFreeHitPotTimes();
        BlackMarketeerPanel panel = ui.theBlackMarketeerPanel;

        ui.FadeToUIState(UIState.BlackMarketeerState);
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
        ui.FadeToUIState(UIState.BlackMarketeerState);
        Assert.True(closed.gemIconSprite.gameObject.activeSelf);
        Assert.Equal(BlackMarketConfigManager.GetBlackMarketCostConfig(freeHits + 1).ToString(), closed.itemStatusLabel.text);

        // Below VIP 7 the capture only opens the VIP popup.
        won.OnDespoilClick();
        // At VIP 6 the capture goes straight to the VIP panel; no confirm box opens.
        Assert.True(ui.theVIPHoneyTrapPanel.gameObject.activeSelf);
        Assert.False(ui.thePopUpPanel.gameObject.activeSelf);

        // At VIP 7 the first capture is free and goes to the server once confirmed.
        GameData.Instance.playerInfo.vipLevel = 7;
        won.OnDespoilClick();
        Assert.True(ui.thePopUpPanel.gameObject.activeSelf);
        Assert.Equal(LSCManager.GetLS(LSInfo.首次夺取免费), ui.thePopUpPanel.contentLabel.text);
        ui.thePopUpPanel.OnConfirmBtnClicked();
        // The action runs once the box's close animation has ended.
        Assert.True(Engine.RunUntil(() => !ui.thePopUpPanel.gameObject.activeSelf, 200));
        // The capture sends 2, the won pot's relatedItemID, not its storeItemID (29).
        Assert.Equal(2, NextRequest(ClientMsgDefine.CLIENT_MSG_CAPTURE_POT).Read<IntValueProto>().value);

        // The capture: the item pops up, and a second later flies to its preview slot and is marked there.
        CapturePotResponseProto captured = new CapturePotResponseProto();
        captured.result = 0;
        captured.showCaptureId = 2;
        captured.blackMarket = new BlackMarketProto();
        captured.blackMarket.hitNum = freeHits;
        captured.blackMarket.hitItems.Add(Pot(1, 30, 1, 0, false));
        captured.blackMarket.hitItems.Add(Pot(2, 29, 1, 1, true));
        captured.blackMarket.showItems.Add(Pot(1, 30, 1, 0, false));
        captured.blackMarket.showItems.Add(Pot(2, 29, 1, 1, true));
        Feed(ServerMsgDefine.SERVER_MSG_CAPTURE_POT, captured);
        Assert.True(ui.theSelfDisappearPopUpPanel.gameObject.activeSelf);
        Assert.True(ui.bafflePlate.activeSelf);
        // The exception count is taken before the 90 frames and compared after, so the pop-up and
        // fly-to-preview animation must not log any new exception.
        int exceptions = Debug.Logged().Count(l => l.Key == LogType.Exception);
        Engine.RunFrames(90);
        Assert.Equal(exceptions, Debug.Logged().Count(l => l.Key == LogType.Exception));
        BlackMarketGetRewardToPreview fly = won.theBlackMarketGetRewardToPreview;
        Assert.True(fly.gameObject.activeSelf);
        Assert.True(fly.selectedMark.activeSelf);
        // The baffle plate that blocked input during the capture is off again after the flight.
        Assert.False(ui.bafflePlate.activeSelf);

        // A refused capture says why.
        Feed(ServerMsgDefine.SERVER_MSG_CAPTURE_POT, new CapturePotResponseProto { result = 4 });
        AssertRefused(ui, 4);
    }

    [Fact]
    public void BlackMarketHitSendsAfterTheSwingPopsTheRewardMarksThePreviewAndTheNpcTakesItsTurn()
    {
        GameData.Instance.playerInfo = new C_PlayerInfo { vipLevel = 0 };
        // showPlayerHitID -1 and npcPotID -1 mean no pending player win and no NPC turn; after the
        // whole round showPlayerHitID is back at -1.
        C_BlackMarketInfo market = new C_BlackMarketInfo { hitNum = 0, npcPotID = -1, showPlayerHitID = -1 };
        market.hitItemList.Add(new C_SecretStoreItem { storeItemID = 30, relatedItemID = 1, num = 5, type = 1, costType = 1, cost = 0, isSold = false });
        market.hitItemList.Add(new C_SecretStoreItem { storeItemID = 29, relatedItemID = 2, num = 5, type = 1, costType = 1, cost = 0, isSold = false });
        market.showItemList.Add(new C_SecretStoreItem { storeItemID = 30, relatedItemID = 1, num = 5, type = 1, isSold = false });
        market.showItemList.Add(new C_SecretStoreItem { storeItemID = 29, relatedItemID = 2, num = 5, type = 1, isSold = false });
        GameData.Instance.playerInfo.blackMarketInfo = market;
        UIMain ui = BuildMainUI();
        BlackMarketeerPanel panel = ui.theBlackMarketeerPanel;

        ui.FadeToUIState(UIState.BlackMarketeerState);
        BlackMarketeerRewardItemProp mine = panel.theBlackMarketeerRewardPropRoot.blackMarketeerRewardItemPropList[0];
        BlackMarketeerRewardItemProp npcs = panel.theBlackMarketeerRewardPropRoot.blackMarketeerRewardItemPropList[1];
        // The hammer's start is moved to y 200, so after the swing it must have come down to below
        // 20.
        mine.startPositionObj.transform.localPosition = new Vector3(0, 200, 0);
        BlackMarketeerPreviewItemRoot preview = panel.theBlackMarketeerPreviewItemRoot;
        // The preview lists the two items the pots hold; the third slot stays hidden.
        Assert.True(preview.itemList[0].gameObject.activeSelf);
        Assert.Equal(30, preview.itemList[0].OperatingItemCache.ItemID);
        // Two show items fill slots 0 and 1, and slot 2 stays hidden.
        Assert.False(preview.itemList[2].gameObject.activeSelf);
        Assert.False(preview.selectItemList[0].activeSelf);

        // A free hit: input is blocked while the hammer flies; nothing is sent before the swing ends.
        mine.OnDespoilClick();
        Assert.True(ui.bafflePlate.activeSelf);
        Assert.True(mine.hammerSprite.gameObject.activeSelf);
        Assert.True(NoRequest(ClientMsgDefine.CLIENT_MSG_HIT_POT));
        // The hammer reaches the pot and swings; the swing's end sends the hit.
        Assert.True(Engine.RunUntil(() => !ui.bafflePlate.activeSelf, 200));
        Assert.True(mine.hammerSprite.transform.localPosition.y < 20);
        // The hit sends pot 0's relatedItemID (1).
        Assert.Equal(1, NextRequest(ClientMsgDefine.CLIENT_MSG_HIT_POT).Read<IntValueProto>().value);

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

        // hitNum is taken from the reply's blackMarket (1).
        Assert.Equal(1, GameData.Instance.playerInfo.blackMarketInfo.hitNum);
        Assert.True(panel.theRewardPopUp.gameObject.activeSelf);
        Assert.Equal(30, panel.theRewardPopUp.rewardItem.OperatingItemCache.ItemID);
        // The reward popup shows the won pot's item (30) and its num 5.
        Assert.Equal("5", panel.theRewardPopUp.rewardItem.numLabel.text);
        // The player's pot loses its pot icon and now offers the capture.
        Assert.False(mine.potIcon.gameObject.activeSelf);
        Assert.Equal("[ffd995]" + LSCManager.GetLS(LSInfo.点击夺取) + "[-]", mine.itemStatusLabel.text);
        // The NPC's pot stays closed and shows the (still free) next hit.
        Assert.True(npcs.potIcon.gameObject.activeSelf);
        Assert.Equal("[ffd995]" + LSCManager.GetLS(LSInfo.免费) + "[-]", npcs.itemStatusLabel.text);
        // The preview: the player's new item is not yet marked (it flies there first), the other sold one is.
        Assert.False(preview.selectItemList[0].activeSelf);
        Assert.True(preview.selectItemList[1].activeSelf);

        // Taking the reward closes the popup and flies the item to the preview, where it settles and is marked;
        // then the NPC swings at its pot and says so; input is free again.
        mine.CommitGetReward();
        // CommitGetReward blocks input again until the flight and the NPC's turn end.
        Assert.True(ui.bafflePlate.activeSelf);
        Assert.True(Engine.RunUntil(() => npcs.dialogboxRightRoot.activeSelf && !panel.theRewardPopUp.gameObject.activeSelf, 200));
        Assert.Equal(-1, GameData.Instance.playerInfo.blackMarketInfo.showPlayerHitID);
        Assert.True(mine.theBlackMarketGetRewardToPreview.selectedMark.activeSelf);
        Assert.True(mine.dialogboxLeftRoot.activeSelf);
        Assert.False(npcs.dialogboxLeftRoot.activeSelf);
        Assert.False(ui.bafflePlate.activeSelf);
        // The NPC's swing is shown only; no hit request goes out for it.
        Assert.True(NoRequest(ClientMsgDefine.CLIENT_MSG_HIT_POT));
    }

    // ------------------------------------------------------------------ player info, stamina, notice, buy-item

    [Fact]
    public void PlayerInfoBuysStaminaAndRefreshesWhenThePurchaseIsConfirmed()
    {
        // Stamina 50 against the maximum of 200 shown gives "50 / 200" and a slider value of 50 /
        // 200 = 0.25.
        GameData.Instance.playerInfo = new C_PlayerInfo { Name = "Me", Lv = 30, Stamina = 50, Diamond = 300, vipLevel = 2, peakArenaGrading = 2 };
        // The stamina purchase count is kept in bossBattleChallengeInfo.buyTimes, which the
        // confirmed reply sets.
        GameData.Instance.playerInfo.bossBattleChallengeInfo = new C_ChallengeInfo { ID = 1, buyTimes = 0 };
        UIMain ui = BuildMainUI();
        PlayerInfoPanel info = ui.thePlayerInfoPopUp;
        QuickBuyStaminaPopUpPanel buy = ui.theQuickBuyStaminaPopUpPanel;
        // The price shown for the first purchase comes from consume config 1.
        int cost = RechargeConfigManager.GetConsumeConfig(1).buyStaminaConsume;

        // The account bar's portrait opens the player's info.
        Host.Command("UIMain/PlayerInfoBtn");
        Assert.True(info.gameObject.activeSelf);
        Assert.Equal("Me", info.playerNameLabel.text);
        Assert.Equal("30", info.playerLevelLabel.text);
        Assert.Equal("ItemBack2", info.border.spriteName);
        Assert.Equal("50 / 200", info.SPLabel.text);
        Assert.Equal(0.25f, info.SPSlider.value);

        // Buying stamina opens the stamina popup with the first purchase's price; the buy goes out.
        info.OnBuyStaminaBtnClicked();
        Assert.True(buy.gameObject.activeSelf);
        Assert.Equal(cost.ToString(), buy.costLabel.text);
        buy.OnBuyBtnClicked();
        // The buy request carries type 1, the same type that the buy-times replies below use.
        Assert.Equal(1, NextRequest(ClientMsgDefine.CLIENT_MSG_BUY_TIMES).Read<BuyTimesRequestProto>().type);
        Assert.True(Engine.RunUntil(() => !buy.gameObject.activeSelf, 200));

        // The stamina arrives; the labels wait for the purchase's answer.
        Feed(ServerMsgDefine.SERVER_MSG_HUMAN_STAMINA_CHANGE, new StaminaChangeProto { stamina = 170 });
        Assert.Equal(170, GameData.Instance.playerInfo.Stamina);
        // The stamina change updates playerInfo right away, but the info labels keep 50 until the
        // purchase is answered.
        Assert.Equal("50 / 200", info.SPLabel.text);

        // A refused purchase says why and leaves the labels; the confirmed one refreshes them.
        Feed(ServerMsgDefine.SERVER_MSG_BUY_TIMES, new BuyTimesResponseProto { result = 1, type = 1 });
        AssertRefused(ui, 1);
        Assert.Equal("50 / 200", info.SPLabel.text);
        Feed(ServerMsgDefine.SERVER_MSG_BUY_TIMES, new BuyTimesResponseProto { result = 0, type = 1, buyTimes = 1 });
        Assert.Equal("170 / 200", info.SPLabel.text);
        // 170 / 200 = 0.85 is compared to three decimals because the slider holds a float.
        Assert.Equal(0.85f, info.SPSlider.value, 3);
        Assert.Equal(1, GameData.Instance.playerInfo.bossBattleChallengeInfo.buyTimes);

        // Past the purchases VIP 2 allows today, the VIP popup shows instead; nothing is sent.
        GameData.Instance.playerInfo.bossBattleChallengeInfo.buyTimes = RechargeConfigManager.GetVipConfig(2).buyStaminaTimes;
        ui.PopUpQuickBuyStaminaPopUp(null);
        buy.OnBuyBtnClicked();
        Assert.True(ui.theVIPHoneyTrapPanel.gameObject.activeSelf || ui.thePopUpPanel.gameObject.activeSelf);
        Assert.True(NoRequest(ClientMsgDefine.CLIENT_MSG_BUY_TIMES));

        // Closing hides it once its animation has run.
        info.OnCloseBtnClicked();
        Assert.True(Engine.RunUntil(() => !info.gameObject.activeSelf, 200));
        // The test ends by registering null as the buy-times response handler.
        ui.RegisterBuyTimesServerResponse(null);
    }

    [Fact]
    public void NoticeShowsTheServersNoticeAndHidesTheEffectsUntilClosed()
    {
        GameData.Instance.playerInfo = new C_PlayerInfo();
        UIMain ui = BuildMainUI();
        NoticePanel notice = ui.theNoticePanel;
        GameObject effect = new GameObject("Effect");
        // The extra object is placed under theFxHideFlagManager, so its active flag shows whether
        // the notice is hiding effects.
        effect.transform.parent = ui.theFxHideFlagManager.transform;

        // The notice text is fed before the nav tap, and the panel shows the stored text when it
        // opens.
        Feed(ServerMsgDefine.SERVER_MSG_NOTICE, new StringValueProto { value = "Maintenance at noon" });
        Tap("UIMain/NavBar/Nav22");
        Assert.True(notice.gameObject.activeSelf);
        Assert.Equal("Maintenance at noon", notice.NoticeLabel.text);
        Assert.False(effect.activeSelf);

        notice.OnCloseBtnClick();
        Assert.True(Engine.RunUntil(() => !notice.gameObject.activeSelf, 200));
        // The effect is active again only after the close animation has run.
        Assert.True(effect.activeSelf);
    }

    [Fact]
    public void BuyItemPickerIsClampedToWhatTheDiamondsBuyAndTheReplyShowsWhatWasBought()
    {
        // 1250 diamonds at 500 a bundle: at most two bundles of 100 books.
        GameData.Instance.playerInfo = new C_PlayerInfo { Diamond = 1250 };
        UIMain ui = BuildMainUI();
        BuyCommodityPopUp popUp = ui.theBuyCommodityPopUp;

        ui.PopUpBuyExpBook();
        NumInputRoot_BuyItem picker = popUp.numInputRoot;
        Assert.True(popUp.gameObject.activeSelf);
        Assert.Equal(LSCManager.GetLS(LSInfo.购买) + " " + ItemConfigManager.GetItemConfig(HelperTools.EXPBookID).name, popUp.titleLabel.text);
        // The picker starts at one bundle: 100 books for 500 diamonds.
        Assert.Equal("100", picker.recentNumLabel.text);
        Assert.Equal("500", picker.costLabel.text);

        // The buttons as the popup wires them: a tap reaches a button only while its collider is on.
        picker.plusBtn.onClick.Add(new EventDelegate(picker.OnPlusBtnClicked));
        picker.minusBtn.onClick.Add(new EventDelegate(picker.OnMinusBtnClicked));
        // UICamera.Click returns false when the button's collider is off, and that is how the
        // limits are read.
        Assert.True(UICamera.Click(picker.plusBtn.gameObject));
        Assert.Equal("200", picker.recentNumLabel.text);
        Assert.Equal("1000", picker.costLabel.text);
        // Two bundles is all the diamonds buy: plus no longer takes taps.
        Assert.False(UICamera.Click(picker.plusBtn.gameObject));
        Assert.Equal("200", picker.recentNumLabel.text);
        Assert.Equal(200, picker.FinalNum);
        Assert.True(UICamera.Click(picker.minusBtn.gameObject));
        Assert.Equal("100", picker.recentNumLabel.text);
        // Minus refuses to go below one bundle.
        Assert.False(UICamera.Click(picker.minusBtn.gameObject));
        Assert.True(UICamera.Click(picker.plusBtn.gameObject));
        picker.OnMaxBtnClicked();
        // Max sets the most that the diamonds buy: two bundles (200 books for 1000).
        Assert.Equal("200", picker.recentNumLabel.text);
        Assert.Equal("1000", picker.costLabel.text);

        popUp.OnBuyBtnClicked();
        Assert.False(popUp.gameObject.activeSelf);
        IntValuesProto sent = NextRequest(ClientMsgDefine.CLIENT_MSG_DIAMONDBUY_COMMODITY).Read<IntValuesProto>();
        // The request is { item id, count }, and the popup closes as soon as it is sent.
        Assert.Equal(new List<int> { HelperTools.EXPBookID, 200 }, sent.values);

        // The reply shows the books bought; a refusal says why.
        Feed(ServerMsgDefine.SERVER_MSG_DIAMONDBUY_COMMODITY, new DiamondBuyCommodityResponseProto { result = 0, itemId = HelperTools.EXPBookID, itemNum = 200, diamondCost = 1000 });
        Assert.True(ui.theSelfDisappearPopUpPanel.gameObject.activeSelf);
        Feed(ServerMsgDefine.SERVER_MSG_DIAMONDBUY_COMMODITY, new DiamondBuyCommodityResponseProto { result = 5 });
        // A reply with result 5 is refused like the others.
        AssertRefused(ui, 5);
    }

    // ------------------------------------------------------------------ relic palace

    private static RelicStatueProto Statue(int id, int level, bool active)
    {
        // curExp 30 of totalExp 120 is 25%, which the statue list shows as "25.00%".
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
        // The counts of exchanges made (belief 1, diamond 3) set the next cost. resetTimes 0 makes
        // the next reset free.
        player.relicPalaceInfo.beliefExhchangeTimes = 1;
        player.relicPalaceInfo.diamondExchangeTimes = 3;
        player.relicPalaceInfo.resetTimes = 0;
        player.relicPalaceInfo.relicStatueList.Add(new C_RelicStatue { ID = 1, level = 2, curExp = 50, totalExp = 200, isActive = true });
        player.relicPalaceInfo.relicStatueList.Add(new C_RelicStatue { ID = 2, level = 1, curExp = 30, totalExp = 120, isActive = false });
        GameData.Instance.playerInfo = player;
        UIMain ui = BuildMainUI();
        RelicPalacePanel palace = ui.theRelicPalacePanel;

        ui.FadeToUIState(UIState.RelicPalaceState);
        RPPanelRelicSpiritMiningRoot mining = palace.theSCMiningRoot;
        Assert.True(mining.gameObject.activeSelf);
        Assert.False(palace.theRelicShopRoot.gameObject.activeSelf);
        Assert.Equal("40", palace.theRelicSpiritNumLabel.text);
        // The active statue (1, level 2): its name, level and exp toward the level's 200.
        Assert.Equal(TempleConfigManager.GetTempleStatueConfig(1).statueName, mining.statueNameLabel.text);
        Assert.Equal("2", mining.curLevelLabel.text);
        Assert.Equal("200", mining.maxExpLabel.text);
        // Statue 1 has 50 of 200 exp, so the slider reads 0.25.
        Assert.Equal(0.25f, mining.expSlider.value);
        // One belief exchange made: the next costs 200 belief (250 held); three diamond ones: the next costs 40.
        Assert.Equal("[FFFFFF]200", mining.beliefPtCostLabel.text);
        Assert.Equal("40", mining.diamondPtCostLabel.text);
        Assert.True(mining.beliefStillCanMineRoot.activeSelf);
        Assert.True(mining.resetFreeRoot.activeSelf);

        // The belief exchange: the reply counts it, and the next one costs 300 (more than is held).
        mining.OnBeliefPtMineBtnClicked();
        // The exchange request sends the type, and 1 is the belief exchange.
        Assert.Equal(1, NextRequest(ClientMsgDefine.CLIENT_MSG_RELIC_EXCHANGE).Read<IntValueProto>().value);
        ExchangeResponseProto exchanged = new ExchangeResponseProto();
        exchanged.result = 0;
        exchanged.exchangeType = 1;
        exchanged.curExchangeTimes = 2;
        exchanged.curConsume = 200;
        exchanged.exchangeResult = "10";
        Feed(ServerMsgDefine.SERVER_MSG_RELIC_EXCHANGE, exchanged);
        Assert.Equal(2, GameData.Instance.playerInfo.relicPalaceInfo.beliefExhchangeTimes);
        // The belief reply raises only the belief count (to 2) and leaves the diamond count at 3.
        Assert.Equal(3, GameData.Instance.playerInfo.relicPalaceInfo.diamondExchangeTimes);
        Assert.Equal("[FF0000]300", mining.beliefPtCostLabel.text);

        // The reset: a refusal says why and changes nothing; then the counts start over and the next
        // reset costs a ticket.
        mining.OnResetBtnClicked();
        NextRequest(ClientMsgDefine.CLIENT_MSG_RELIC_PALACE_RESET);
        Feed(ServerMsgDefine.SERVER_MSG_RELIC_PALACE_RESET, new ResetExchangeResponseProto { result = 6 });
        AssertRefused(ui, 6);
        // The refused reset (result 6) leaves the free-reset part showing.
        Assert.True(mining.resetFreeRoot.activeSelf);
        ResetExchangeResponseProto reset = new ResetExchangeResponseProto();
        reset.result = 0;
        reset.resetTimes = 1;
        reset.beliefExchangeTimes = 1;
        reset.diamondExchangeTimes = 1;
        Feed(ServerMsgDefine.SERVER_MSG_RELIC_PALACE_RESET, reset);
        Assert.Equal(LSCManager.GetLS(LSInfo.已重置), ui.theSelfDisappearPopUpPanel.contentLabel.text);
        Assert.False(mining.resetFreeRoot.activeSelf);
        Assert.True(mining.costTicketRoot.activeSelf);
        Assert.Equal("[FFFFFF]200", mining.beliefPtCostLabel.text);
        // The counts drop to 1 each, so the belief cost falls back to 200 and the diamond cost
        // from 40 to 20.
        Assert.Equal("20", mining.diamondPtCostLabel.text);

        // The statue change: the list shows both statues, the active one marked; a tap asks for the other.
        mining.OnChangeStatueBtnClicked();
        Assert.True(mining.statueChangeRoot.activeSelf);
        Assert.False(mining.mainRoot.activeSelf);
        List<GameObject> statues = mining.theChangeStatuePropRoot.customPropList;
        Assert.Equal(2, statues.Count);
        RPPanelRSMiningChangeStatueProp second = statues[1].GetComponent<RPPanelRSMiningChangeStatueProp>();
        // The statue list follows the stored order: statue 1 (active, marked) and then statue 2.
        Assert.True(statues[0].GetComponent<RPPanelRSMiningChangeStatueProp>().isActivatedMark.activeSelf);
        Assert.False(second.isActivatedMark.activeSelf);
        Assert.Equal(string.Format(LSCManager.GetLS(LSInfo.级_经验), 1, "25.00%"), second.statueLevelAndExpLabel.text);
        // Return leaves the statue list first, not the screen.
        palace.OnReturnBtnClicked();
        // Return first closes the statue list and stays in RelicPalaceState.
        Assert.True(mining.mainRoot.activeSelf);
        Assert.Equal(UIState.RelicPalaceState, ui.RecentUISTate);
        mining.OnChangeStatueBtnClicked();
        second.OnClick();
        // Tapping the second statue sends its id (2).
        Assert.Equal(2, NextRequest(ClientMsgDefine.CLIENT_MSG_RELIC_PALACE_CHANGE_STATUE).Read<IntValueProto>().value);

        ChangeStatueResponseProto changed = new ChangeStatueResponseProto();
        changed.result = 0;
        changed.relicStatueInfo.Add(Statue(1, 2, false));
        changed.relicStatueInfo.Add(Statue(2, 1, true));
        Feed(ServerMsgDefine.SERVER_MSG_RELIC_PALACE_CHANGE_STATUE, changed);
        // The change reply closes the statue list and shows the newly active statue 2 at level 1.
        Assert.True(mining.mainRoot.activeSelf);
        Assert.False(mining.statueChangeRoot.activeSelf);
        Assert.Equal(TempleConfigManager.GetTempleStatueConfig(2).statueName, mining.statueNameLabel.text);
        Assert.Equal("1", mining.curLevelLabel.text);
    }

    private static List<int> ShownRelics(RelicPackagePropRoot root)
    {
        List<int> ids = new List<int>();
        // propObejctArray also holds hidden props and props without data; only active props with
        // data are counted, in display order.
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
        UIMain ui = BuildMainUI();
        RelicPalacePanel palace = ui.theRelicPalacePanel;
        RPPanelRelicPackageRoot package = palace.theRelicPackageRoot;

        // The nav tap opens the palace, and the package tab is then opened directly.
        Tap("UIMain/NavBar/Nav25");
        palace.OnRelicPackageBtnClicked();
        Assert.True(package.gameObject.activeSelf);
        Assert.False(palace.theSCMiningRoot.gameObject.activeSelf);
        Assert.Equal(LSCManager.GetLS(LSInfo.全部部位), package.postionFilterLabel.text);
        Assert.Equal(new List<int> { 2, 1, 3, 4 }, ShownRelics(package.theRelicPackagePropRoot));
        // Display index 2 is relic 3, which has relatedRetinueID 9 and so shows the equipped
        // label. Index 3 is relic 4 with isNew set.
        RelicPackageProp worn = package.theRelicPackagePropRoot.propObejctArray[2].GetComponent<RelicPackageProp>();
        Assert.True(worn.equippedLabel.gameObject.activeSelf);
        Assert.True(package.theRelicPackagePropRoot.propObejctArray[3].GetComponent<RelicPackageProp>().newMark.activeSelf);

        // Only the first position.
        string first = RelicConfigManager.relicPosConfigDic[1].positionName;
        package.thePositionFilter.Set(first, false);
        package.positionFilterNotify();
        Assert.Equal(first, package.postionFilterLabel.text);
        // Only position 1's relics (1 and 3) are left, still ordered by instID within the tie.
        Assert.Equal(new List<int> { 1, 3 }, ShownRelics(package.theRelicPackagePropRoot));

        // Bulk decompose asks first, then sends the filtered relics that are not worn.
        package.OnOneBtnDisposeBtnClicked();
        Assert.Equal(LSCManager.GetLS(LSInfo.您正要分解当前筛选条件下所有传奇及传奇品质以下的圣物_您确定要这么做吗), ui.thePopUpPanel.contentLabel.text);
        ui.thePopUpPanel.OnConfirmBtnClicked();
        Assert.True(Engine.RunUntil(() => !ui.thePopUpPanel.gameObject.activeSelf, 200));
        // Relic 3 is worn (relatedRetinueID 9), so only relic 1 is sent.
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
        // The list is rebuilt under the same position filter, and its label is kept.
        Assert.Equal(first, package.postionFilterLabel.text);
    }

    [Fact]
    public void RelicShopOpensOnTheServersListAndItsFreeRefreshIsUsedOnce()
    {
        GameData.Instance.playerInfo = new C_PlayerInfo();
        // relicFreeRefresh lives on the shared GameData.Instance, so the test sets it back to
        // false at the end.
        GameData.Instance.relicFreeRefresh = true;
        UIMain ui = BuildMainUI();
        RelicPalacePanel palace = ui.theRelicPalacePanel;
        RPPanelRelicShopRoot shop = palace.theRelicShopRoot;

        // The tab waits for the server's list.
        ui.FadeToUIState(UIState.RelicPalaceState);
        palace.OnRelicShopBtnClicked();
        // Opening the tab sends { 5, 1, 1 }. Its first value is storeId 5, the same id the replies
        // carry.
        Assert.Equal(new List<int> { 5, 1, 1 }, NextRequest(ClientMsgDefine.CLIENT_MSG_SECRETSTORE_REFRESH).Read<IntValuesProto>().values);
        Assert.Equal(RelicPalacePanel.RelicPalaceState.SCMining, palace.RecentState);
        // Until the list arrives the palace stays in SCMining and the shop stays hidden.
        Assert.False(shop.gameObject.activeSelf);

        StoreRefreshResponseProto list = new StoreRefreshResponseProto();
        list.result = 0;
        list.storeId = 5;
        list.item.Add(Pot(1, 30, 1, 120, false));
        list.item.Add(Pot(2, 29, 1, 80, true));
        // Item 1 is unsold and listed with cost 120; item 2 is fed with isSold set and its row is
        // hidden.
        Feed(ServerMsgDefine.SERVER_MSG_SECRETSTORE_REFRESH, list);
        Assert.True(shop.gameObject.activeSelf);
        Assert.True(palace.RelicShopSelectedMark.activeSelf);
        Assert.False(palace.theSCMiningRoot.gameObject.activeSelf);
        List<LadderShopItemInfo> rows = shop.theSecretShopItemRoot.itemRoot.GetComponentsInChildren<LadderShopItemInfo>(true).ToList();
        Assert.Equal(2, rows.Count);
        Assert.Equal("120", rows[0].consumeCoinLabel.text);
        Assert.Equal(ItemConfigManager.GetItemConfig(30).name, rows[0].itemNameLabel.text);
        Assert.True(rows[0].gameObject.activeSelf);
        Assert.False(rows[1].gameObject.activeSelf);
        // The player has no refresh stones, so the count reads "0" and only the free refresh is
        // offered.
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
        // The purchase reply names the row by id (1), and that row is hidden.
        Assert.False(rows[0].gameObject.activeSelf);

        // The free refresh goes out once; without refresh stones the next tap sends nothing.
        shop.OnRefreshBtnClicked();
        // The refresh button sends { 5, 0, 1 }, which differs from the tab's request in the middle
        // value, and it uses up the free refresh.
        Assert.Equal(new List<int> { 5, 0, 1 }, NextRequest(ClientMsgDefine.CLIENT_MSG_SECRETSTORE_REFRESH).Read<IntValuesProto>().values);
        Assert.False(shop.freeRefreshRoot.activeSelf);
        Assert.True(shop.CostRefreshStoneRefreshRoot.activeSelf);
        shop.OnRefreshBtnClicked();
        // With the free refresh gone and no stones, the second tap sends no refresh request.
        Assert.True(NoRequest(ClientMsgDefine.CLIENT_MSG_SECRETSTORE_REFRESH));
        GameData.Instance.relicFreeRefresh = false;
    }
}
