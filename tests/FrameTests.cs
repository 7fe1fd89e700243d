using System;
using System.Collections.Generic;
using System.IO;
using lanmetia;
using UnityEngine;
using Xunit;
using static Scene;

/// <summary>
/// The main screen's frame through the game's own code: UIMain's screen state machine and the
/// navigation buttons (NavBtnClick) behind the function-unlock gate, the wait cover, the message
/// boxes, the popups' depth order (PopUpManager), the red-dot checks (SasayakiSystem), the
/// broadcast banner (BroadCastManager, BroadCastProp), HelperTools' formatting and the refused
/// replies' error popup. UIMain is the main scene's, as start/ builds it.
/// </summary>
public class FrameTests
{
    /// <summary>The player the enter-game snapshot of the stand-in's player file gives (the frame fed as the server sends it).</summary>
    private static void EnterGame()
    {
        string path = Path.Combine(Path.GetTempPath(), "frame-tests-player-" + Guid.NewGuid().ToString("N") + ".json");
        File.WriteAllText(path, @"{ ""cid"": 6060, ""name"": ""FrameTester"", ""lv"": 30, ""weapons"": [ { ""id"": 1001, ""lv"": 3, ""equipped"": true } ] }");
        Feed(ServerMsgDefine.SERVER_MSG_EGF_ENTERGAMERET, new EnterGameRetProto { data = GameServer.Server.Bytes(GameServer.PlayerFile.Load(path)) });
        File.Delete(path);
    }

    private static void SetUnlocked(int functionID, bool unlocked)
    {
        foreach (C_FunctionUnlockItem item in GameData.Instance.functionUnlock.functionUnlockItemList)
        {
            if (item.functionID == functionID)
            {
                item.isUnlocked = unlocked;
            }
        }
    }

    // The main scene's navigation button of that value (one of the two is 0).
    private static NavBtnClick NavButton(int navBtn, int playerSkillBtnNum)
    {
        return GameObject.Find("UIMain/NavBar/" + (navBtn != 0 ? "Nav" + navBtn : "Skill" + playerSkillBtnNum)).GetComponent<NavBtnClick>();
    }

    /// <summary>Runs frames until the message box's close animation has ended.</summary>
    private static void CloseBox(Action click, GeneralPopUpPanel box)
    {
        click();
        Assert.True(Engine.RunUntil(() => !box.gameObject.activeSelf, 200));
    }

    // ------------------------------------------------------------------ navigation

    [Fact]
    public void FadeToUIState_shows_the_screen_with_the_players_data_and_returns_back()
    {
        Connect();
        UIMain ui = MainScene();
        EnterGame();
        ui.Init(FadeToAfterLoadMainScene.None);
        Assert.Equal(UIState.MainState, ui.RecentUISTate);

        // Each state shows its screen filled with the player's data and hides the one left.
        ui.FadeToUIState(UIState.LeadingState);
        Assert.True(ui.theLeadingPanel.gameObject.activeSelf);
        ui.FadeToUIState(UIState.ChatState);
        Assert.False(ui.theLeadingPanel.gameObject.activeSelf);
        Assert.True(ui.theChatPanel.gameObject.activeSelf);
        Assert.Equal(UIState.ChatState, ui.RecentUISTate);

        // Back to the state left, and its screen is shown again.
        ui.ReturnToLastUIState();
        Assert.Equal(UIState.LeadingState, ui.RecentUISTate);
        Assert.True(ui.theLeadingPanel.gameObject.activeSelf);
        Assert.False(ui.theChatPanel.gameObject.activeSelf);

        // With the stack cleared, back goes to the main state.
        ui.FadeToUIState(UIState.ChatState);
        ui.ClearUIStateStack();
        ui.ReturnToLastUIState();
        Assert.Equal(UIState.MainState, ui.RecentUISTate);
    }

    [Fact]
    public void NavBtnClick_goes_to_its_state_or_sends_its_request_behind_the_unlock_gate()
    {
        Connect();
        UIMain ui = MainScene();
        ui.Init(FadeToAfterLoadMainScene.None);

        // Challenge (nav 5) goes straight to its state; nav 6 to level select with no way back.
        UICamera.Click(NavButton(5, 0).gameObject);
        Assert.Equal(UIState.ChallengeState, ui.RecentUISTate);
        UICamera.Click(NavButton(6, 0).gameObject);
        Assert.Equal(UIState.LevelSelectState, ui.RecentUISTate);
        ui.ReturnToLastUIState();
        Assert.Equal(UIState.MainState, ui.RecentUISTate);

        // The mine (function 22) while locked: no state change, the "not unlocked" box instead.
        SetUnlocked(22, false);
        NavBtnClick mine = NavButton(0, 8);
        UICamera.Click(mine.gameObject);
        Assert.Equal(UIState.MainState, ui.RecentUISTate);
        Assert.True(ui.thePopUpPanel.gameObject.activeSelf);
        Assert.Equal(LSCManager.GetLS(LSInfo.功能未解锁), ui.thePopUpPanel.titleLabel.text);
        CloseBox(ui.thePopUpPanel.OnSingleBtnClicked, ui.thePopUpPanel);

        SetUnlocked(22, true);
        UICamera.Click(mine.gameObject);
        Assert.Equal(UIState.MineState, ui.RecentUISTate);

        // Relic palace (nav 25, function 64): the request-free gate both ways.
        SetUnlocked(64, false);
        UICamera.Click(NavButton(25, 0).gameObject);
        Assert.Equal(UIState.MineState, ui.RecentUISTate);
        CloseBox(ui.thePopUpPanel.OnSingleBtnClicked, ui.thePopUpPanel);
        SetUnlocked(64, true);
        UICamera.Click(NavButton(25, 0).gameObject);
        Assert.Equal(UIState.RelicPalaceState, ui.RecentUISTate);
    }

    [Fact]
    public void The_wait_cover_comes_down_on_the_reply_and_not_on_the_servers_clock()
    {
        Connect();
        UIMain ui = MainScene();
        EnterGame();
        ui.Init(FadeToAfterLoadMainScene.None);
        // Achievements (skill button 9): the cover goes up with the request.
        UICamera.Click(NavButton(0, 9).gameObject);
        Assert.True(ui.waitingServerPanel.activeSelf);
        NextRequest(ClientMsgDefine.CLIENT_MSG_ACHIEVEMENT_GET_INFO);

        Feed(ServerMsgDefine.SERVER_MSG_EGF_REALTIME, new LongValueProto { value = GameTimeManager.instance.Local_MS });
        Assert.True(ui.waitingServerPanel.activeSelf);
        Feed(ServerMsgDefine.SERVER_MSG_ACHIEVEMENT_GET_INFO, new AchievementProto());
        Assert.False(ui.waitingServerPanel.activeSelf);
        Assert.Equal(UIState.AchievementState, ui.RecentUISTate);
    }

    // ------------------------------------------------------------------ message boxes

    [Fact]
    public void A_two_button_box_runs_its_action_on_confirm_only()
    {
        UIMain ui = MainScene();
        GeneralPopUpPanel box = ui.thePopUpPanel;
        int confirmed = 0;

        ui.PopUpMessageBox("Title", "Sure?", "Yes", "No", () => confirmed++, null);
        Assert.True(box.twoBtnRoot.activeSelf);
        Assert.False(box.singleBtnRoot.activeSelf);
        Assert.Equal("Sure?", box.contentLabel.text);
        Assert.Equal("Yes", box.confirmBtnLabel.text);
        CloseBox(box.OnCancelBtnClicked, box);
        Assert.Equal(0, confirmed);

        ui.PopUpMessageBox("Title", "Sure?", "Yes", "No", () => confirmed++, null);
        CloseBox(box.OnConfirmBtnClicked, box);
        Assert.Equal(1, confirmed);
    }

    [Fact]
    public void PopUpManager_stacks_the_popups_by_depth_latest_on_top()
    {
        UIMain ui = MainScene();
        PopUpManager m = ui.thePopUpManager;
        m.RegisterPopUpPanel(PopUpManager.PopUpType.SmallLevelDetail);
        m.RegisterPopUpPanel(PopUpManager.PopUpType.EquipmentInfoPopUp);
        Assert.Equal(91, m.UIPanelOnSmallLevelDetail.depth);
        Assert.Equal(92, m.equipmentInfoPopUp.depth);
        Assert.Equal(93, m.equipmentInfoPopUp2.depth);

        // Registering again moves it to the top.
        m.RegisterPopUpPanel(PopUpManager.PopUpType.SmallLevelDetail);
        Assert.Equal(91, m.equipmentInfoPopUp.depth);
        Assert.Equal(93, m.UIPanelOnSmallLevelDetail.depth);

        // The honey trap sits eight above its place; the tips panel goes under its part.
        m.DeregisterPopUpPanel(PopUpManager.PopUpType.EquipmentInfoPopUp);
        m.RegisterPopUpPanel(PopUpManager.PopUpType.VIPHoneyTrap);
        Assert.Equal(100, ui.theVIPHoneyTrapPanel.GetComponent<UIPanel>().depth);
        m.RegisterPopUpPanel(PopUpManager.PopUpType.TipsDetailInfo);
        Assert.Equal(93, ui.theTipsPanel.GetComponent<UIPanel>().depth);
        Assert.Equal(94, m.UIPanelOnTipsDetailInfo.depth);
    }

    // ------------------------------------------------------------------ red dots

    [Fact]
    public void Sasayaki_red_dots_follow_what_the_player_can_do()
    {
        Tables.Load();
        SasayakiSystem sasayaki = GameData.Instance.theSasayakiSystem;
        C_PlayerInfo player = GameData.Instance.playerInfo = new C_PlayerInfo();

        // Sign-in: today's sign still open and day 1 unclaimed, against everything claimed today.
        player.ContSign = new C_ContSign();
        player.ContSign.signNum = 0;
        player.ContSign.lastSignDay = 0;
        C_ContSignDetail day1 = new C_ContSignDetail();
        day1.day = 1;
        day1.isGottenState = 0;
        player.ContSign.contSignDetailList.Add(day1);
        Assert.True(sasayaki.CanClaimSignInReward());
        day1.isGottenState = 2;
        player.ContSign.signNum = 1;
        player.ContSign.lastSignDay = (int)((GameTimeManager.instance.Local_MS + GameTimeManager.Jetlag) / GameTimeManager.One_Day);
        Assert.False(sasayaki.CanClaimSignInReward());

        // Claims: daily tasks only count once the function is unlocked.
        GameData.Instance.availableAchievement = 0;
        Assert.False(sasayaki.HaveAchievementToClaim());
        GameData.Instance.availableAchievement = 2;
        Assert.True(sasayaki.HaveAchievementToClaim());
        GameData.Instance.availableDailyTaskNum = 1;
        SetUnlocked(37, false);
        Assert.False(sasayaki.HaveDailyMissionToClaim());
        SetUnlocked(37, true);
        Assert.True(sasayaki.HaveDailyMissionToClaim());
        GameData.Instance.availableDailyTaskNum = 0;
        Assert.False(sasayaki.HaveDailyMissionToClaim());

        // Upgrade: a retinue in the formation three levels under the player, with or without
        // the experience books for those levels.
        player.Lv = 30;
        C_Retinue retinue = new C_Retinue();
        retinue.ItemID = 301;
        retinue.LV = 10;
        player.retinueList = new List<C_Retinue> { retinue };
        C_RetinueFormation slot = new C_RetinueFormation();
        slot.retinueID = 301;
        player.retinueFormationList = new List<C_RetinueFormation> { slot };
        int needed = 0;
        for (int j = 0; j < 3; j++)
            needed += RetinueConfigManger.GetRetinueLevelUpNeedExpBookNum(retinue.LV + j);
        SetItem(player, HelperTools.EXPBookID, needed - 1);
        Assert.False(sasayaki.HaveRetinueCanLevelUp(3));
        SetItem(player, HelperTools.EXPBookID, needed);
        Assert.True(sasayaki.HaveRetinueCanLevelUp(3));
    }

    // ------------------------------------------------------------------ broadcast banner

    [Fact]
    public void A_broadcast_added_to_GameData_scrolls_by_within_the_five_second_poll()
    {
        UIMain ui = MainScene();
        BroadCastManager manager = GameObject.Find("UIMain/BroadCast").GetComponent<BroadCastManager>();
        Time.deltaTime = 0.5f;
        GameData.Instance.broadcastList.Clear();
        Engine.RunFrames(12);
        Assert.Equal(0, manager.broadCastContentRoot.transform.childCount);
        Assert.False(manager.blackBack.activeSelf);

        C_Broadcast broadcast = new C_Broadcast();
        broadcast.BroadcastID = 5;
        broadcast.PlayNum = 1;
        broadcast.Content = "Server maintenance at noon";
        GameData.Instance.AddBroadcast(broadcast);

        // Ten half-second frames cover the poll.
        Assert.True(Engine.RunUntil(() => manager.broadCastContentRoot.transform.childCount > 0, 11));
        UILabel shown = manager.broadCastContentRoot.transform.GetChild(0).GetComponent<BroadCastProp>().contentLabel;
        Assert.Equal("Server maintenance at noon", shown.text);
        Engine.Step();
        Assert.True(manager.blackBack.activeSelf);

        // Played once: it scrolls out, goes away, and the dark backing with it.
        Assert.True(Engine.RunUntil(() => manager.broadCastContentRoot.transform.childCount == 0, 400));
        Engine.Step();
        Assert.False(manager.blackBack.activeSelf);
        Assert.Empty(GameData.Instance.broadcastList);
    }

    // ------------------------------------------------------------------ helpers

    [Fact]
    public void HelperTools_formats_numbers_times_and_rarities()
    {
        Tables.Load();
        Assert.Equal("01:02:03", HelperTools.TranslateDeltaTimeToString((3600 + 120 + 3) * 1000L));
        Assert.Equal("00:00:09", HelperTools.TranslateDeltaTimeToString(9000));
        Assert.Equal("999", HelperTools.TranslateDoubleToGString(999));
        Assert.NotEqual("1234567", HelperTools.TranslateDoubleToGString(1234567));
        Assert.Equal("Blue", HelperTools.GetRarityName(3));
        Assert.Equal("Blue", HelperTools.GetRarityName(11));
        Assert.StartsWith("[00FF00]", HelperTools.GetRarityChineseName(2));
        Assert.Contains(LSCManager.GetLS(LSInfo.优秀), HelperTools.GetRarityChineseName(2));
    }

    [Fact]
    public void A_refused_request_shows_the_error_tables_text_and_a_serious_one_goes_back_to_the_title()
    {
        Connect();
        UIMain ui = MainScene();
        GeneralPopUpPanel box = ui.thePopUpPanel;

        // Below 900: a warning, and the player stays.
        Feed(ServerMsgDefine.SERVER_MSG_EGF_INVALID_OPERATION, new IntValueProto { value = 12 });
        Assert.Equal(LSCManager.GetLS(LSInfo.警告), box.titleLabel.text);
        Assert.Equal(ErrorCodeConfigManager.GetErrorCode(12), box.contentLabel.text);
        CloseBox(box.OnSingleBtnClicked, box);
        Engine.RunFrames(5);
        Assert.Equal(SCENE_TYPE.MainScene, LoadingManager.Instance.RecentSceneType);

        // The server's own text, in the same warning.
        Feed(ServerMsgDefine.SERVER_MSG_ERROR_STRING, new StringValueProto { value = "Not while the arena is closed." });
        Assert.Equal(LSCManager.GetLS(LSInfo.警告), box.titleLabel.text);
        Assert.Equal("Not while the arena is closed.", box.contentLabel.text);
        CloseBox(box.OnSingleBtnClicked, box);

        // 900 or more: a serious error, and its button goes back to the title.
        bool restarted = false;
        Application.RegisterScene("RestartScene", () => { restarted = true; });
        Feed(ServerMsgDefine.SERVER_MSG_EGF_INVALID_OPERATION, new IntValueProto { value = 901 });
        Assert.Equal(LSCManager.GetLS(LSInfo.严重错误), box.titleLabel.text);
        CloseBox(box.OnSingleBtnClicked, box);
        Assert.True(Engine.RunUntil(() => restarted, 600));
    }
}
