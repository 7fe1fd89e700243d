// The host's part: what Unity does when it opens StartScene (the scenes' and prefabs' objects with their inspector fields), GameDefine's addresses pointed at this machine, and the frame loop.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using UnityEngine;

/// <summary>
/// Scenes and prefabs are engine assets: here each one the code loads is the tree of objects and
/// scripts it carries, with the stand-in widgets its inspector fields hold.
/// StartScene holds what lives through every scene load (the "Global" object with GameMain,
/// NetworkSys and the channel receiver, and LoadingManager with its black screen); the start
/// screen is then entered the way the code enters it, LoadingManager.StartLoadRestartScene, so
/// LoadingManager knows it is on the start scene. RestartScene holds the start screen (UIStart)
/// with the resource update over it, MainScene the main UI (UIMain) with the broadcast banner;
/// MainScene_Empty, BattleScene and PeakScene hold nothing, since
/// LoadingManager keeps UIMain and makes UIBattle and UI_PVP from their prefabs.
/// </summary>
public static class Host
{
    public const string DefaultHost = "127.0.0.1";
    public const int DefaultPort = 18088;

    /// <summary>
    /// Sets GameDefine.HOST and PORT and every address GameDefine built from them (each field
    /// whose name holds "ADDRESS"), keeping each address's path.
    /// </summary>
    public static void PointAt(string host, int port)
    {
        foreach (FieldInfo field in typeof(GameDefine).GetFields(BindingFlags.Public | BindingFlags.Static))
        {
            if (field.FieldType != typeof(string) || field.IsLiteral || field.Name.IndexOf("ADDRESS", StringComparison.Ordinal) < 0)
            {
                continue;
            }
            string address = (string)field.GetValue(null);
            Uri uri;
            if (address != null && Uri.TryCreate(address, UriKind.Absolute, out uri))
            {
                UriBuilder moved = new UriBuilder(uri);
                moved.Host = host;
                moved.Port = port;
                field.SetValue(null, moved.Uri.ToString());
            }
        }
        GameDefine.HOST = host;
        GameDefine.PORT = port;
    }

    /// <summary>
    /// Installs the phone's stand-ins, registers the scenes and prefabs, opens StartScene and
    /// enters the start screen.
    /// </summary>
    public static void Build()
    {
        Plugins.Install();
        Register();
        Application.LoadLevel(GameDefine.START_SCENE);
        LoadingManager.Instance.StartLoadRestartScene();
    }

    /// <summary>Runs frames at their real length until stop() is true.</summary>
    public static void Run(Func<bool> stop)
    {
        Engine.Paced = true;
        while (!stop())
        {
            Engine.Step();
        }
    }

    /// <summary>
    /// A line typed at the console, the stand-in for the touch screen: "path" taps the object at
    /// path, "path Method" sends Method to its scripts (as a button the prefab wires to that
    /// handler), "? path" shows the screen at path (Show).
    /// </summary>
    public static void Command(string line)
    {
        line = line.Trim();
        if (line.StartsWith("?"))
        {
            string path = line.Substring(1).Trim();
            GameObject screen = GameObject.Find(path);
            Debug.Log(screen != null ? Show(screen) : "nothing shown at " + path);
            return;
        }
        int space = line.LastIndexOf(' ');
        string name = space < 0 ? line : line.Substring(0, space);
        GameObject target = GameObject.Find(name);
        if (space < 0)
        {
            Debug.Log(target != null && UICamera.Click(target) ? "tapped " + name : "nothing to tap at " + name);
        }
        else if (target == null)
        {
            Debug.Log("nothing at " + name);
        }
        else
        {
            target.SendMessage(line.Substring(space + 1), SendMessageOptions.DontRequireReceiver);
            Debug.Log("sent " + line.Substring(space + 1) + " to " + name);
        }
    }

    /// <summary>
    /// What the screen under go shows: one line for each active label (its text) and each active
    /// sprite (its sprite's name), with its path below go.
    /// </summary>
    public static string Show(GameObject go)
    {
        StringBuilder shown = new StringBuilder(go.name);
        Show(go.transform, go.name, shown);
        return shown.ToString();
    }

    static void Show(Transform t, string path, StringBuilder shown)
    {
        UILabel label = t.GetComponent<UILabel>();
        if (label != null && !string.IsNullOrEmpty(label.text))
        {
            shown.Append("\n  ").Append(path).Append(": ").Append(label.text);
        }
        UISprite sprite = t.GetComponent<UISprite>();
        if (sprite != null && !string.IsNullOrEmpty(sprite.spriteName))
        {
            shown.Append("\n  ").Append(path).Append(" [").Append(sprite.spriteName).Append("]");
        }
        for (int i = 0; i < t.childCount; i++)
        {
            Transform child = t.GetChild(i);
            if (child.gameObject.activeSelf)
            {
                Show(child, path + "/" + child.name, shown);
            }
        }
    }

    /// <summary>
    /// Tells the engine what each scene and prefab the code loads holds (the tests register them
    /// the same way).
    /// </summary>
    public static void Register()
    {
        Application.RegisterScene(GameDefine.START_SCENE, BuildStartScene);
        Application.RegisterScene("RestartScene", BuildRestartScene);
        Application.RegisterScene("MainScene", () => BuildMainScene());
        Application.RegisterScene("MainScene_Empty", () => { });
        Application.RegisterScene("BattleScene", () => { });
        Application.RegisterScene("PeakScene", () => { });
        Resources.RegisterPrefab(GameDefine.UIPrefabPath + "UIBattle", BuildUIBattle);
        Resources.RegisterPrefab(GameDefine.UIPrefabPath + "UI_PVP", BuildUIPvp);
    }

    //==================================================================

    static void BuildStartScene()
    {
        GameObject global = new GameObject("Global");
        GameMain game = global.AddComponent<GameMain>();
        game.bgmAudioSource = global.AddComponent<AudioSource>();
        game.bgmLoading = new AudioClip[] { Clip("bgmLoading") };
        game.bgmLogin = Clip("bgmLogin");
        game.bgmMain = Clip("bgmMain");
        game.bgmBattle = Clip("bgmBattle");
        global.AddComponent<NetworkSys>();
        global.AddComponent<NoticeManager>();
        // The channel SDK answers the object of this name; under Global it lives through every load.
        Child(global, "HMBTReceiver").AddComponent<HMBTReceiver>();

        BuildLoadingManager();
    }

    /// <summary>StartScene's LoadingManager with its black screen (tips label, camera) and model places.</summary>
    public static LoadingManager BuildLoadingManager()
    {
        GameObject loading = new GameObject("LoadingManager");
        LoadingManager loadingManager = loading.AddComponent<LoadingManager>();
        GameObject blackScreen = Child(loading, "LoadingBlackScreen");
        blackScreen.AddComponent<UIPanel>();
        loadingManager.loadingBlackScreen = blackScreen;
        loadingManager.tipsLabelOnLoadingBlackScreen = Label(blackScreen, "Tips");
        loadingManager.cameraOnLoadingBlackScreen = Child(loading, "LoadingCamera");
        loadingManager.cameraOnLoadingBlackScreen.AddComponent<Camera>();
        loadingManager.modelPositionTransform = Child(loading, "ModelPosition").transform;
        loadingManager.modelPositionTransformForFirstCharge = Child(loading, "ModelPositionForFirstCharge").transform;
        blackScreen.SetActive(false);
        loadingManager.cameraOnLoadingBlackScreen.SetActive(false);
        return loadingManager;
    }

    static void BuildRestartScene()
    {
        GameObject root = new GameObject("UIStart");
        UIStart ui = root.AddComponent<UIStart>();
        ui.noticeLabel = Label(root, "Notice");

        GameObject loginPart = Child(root, "LoginPart");
        ui.loginPartPanel = loginPart.AddComponent<LoginPartPanel>();
        ui.loginPartPanel.serverNameLabel = Label(loginPart, "ServerName");
        Button(Child(loginPart, "EnterBtn"), ui.loginPartPanel, "OnEnterBtnClick");

        ui.popUpPanel = PopUpPanel(root);

        GameObject waiting = Child(root, "WaitingServer");
        ui.waitingServerPanel = waiting.AddComponent<WaitingServerPanel>();
        waiting.SetActive(false);

        // The resource update over the start screen, its error button wired and hidden.
        UIStart_AssetBundle update = Fill(Child(root, "AssetBundle").AddComponent<UIStart_AssetBundle>());
        Button(update.errorBtn, update, "OnErrorPopUpBtnClicked").SetActive(false);
    }

    // The values NavBtnClick handles: the navigation bar's buttons and the player's menu buttons.
    static readonly int[] NavBtns = { 1, 2, 3, 4, 5, 6, 7, 20, 21, 22, 23, 24, 25 };
    static readonly int[] PlayerSkillBtns = { -1, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18, 19, 20, 21, 23 };

    /// <summary>MainScene's UI: UIMain with its screens (hidden), popups and navigation bar.</summary>
    public static UIMain BuildMainScene()
    {
        GameObject root = new GameObject("UIMain");
        UIMain ui = root.AddComponent<UIMain>();
        ui.thePopUpPanel = PopUpPanel(root);
        ui.theAttributeChangeManager = Child(root, "AttributeChange").AddComponent<AttributeChangeManager>();
        ui.theFxHideFlagManager = Child(root, "FxHideFlag").AddComponent<UIFxHideFlagManager>();
        Fill(ui, true);
        ui.waitingServerPanel.SetActive(false);
        ui.bafflePlate.SetActive(false);
        Tutorial(root, ui.theTutorialManager);
        // The camera that sees the main scene's UI.
        GameObject uiCamera = Child(root, "UICamera");
        uiCamera.AddComponent<Camera>();
        uiCamera.AddComponent<UICamera>();
        PeakFormation(ui.pvpFormationPanel);
        // The broadcast banner; its row scrolls at the prefab's speed.
        BroadCastManager broadCast = Fill(Child(root, "BroadCast").AddComponent<BroadCastManager>());
        broadCast.broadCastPropTemplate.GetComponent<BroadCastProp>().pixelLengthPerSecond = 100;
        StageScreens(ui);
        // The second gear list is the one whose rows equip the gear; each retinue's picture is
        // drawn through its own material.
        ui.theEquipmentListPanelForChangingEquipment.isForChangingEquipment = true;
        ui.theRetinueDetailPanel.retinueTexture.material = new Material(Shader.Find("Unlit/Transparent Colored"));
        ui.theRetinueDetailPanel.theRetinueZoomInPanel.retinueTexture.material = new Material(Shader.Find("Unlit/Transparent Colored"));
        ui.theRetinueStrengthenPanel.retinueTexture.material = new Material(Shader.Find("Unlit/Transparent Colored"));
        // The leading screen's gear slots, one for each gear type in order.
        for (int i = 0; i < ui.theLeadingPanel.equipmentSlots.Length; i++)
        {
            ui.theLeadingPanel.equipmentSlots[i].equipmentTypeID = i + 1;
        }
        // Gear's gem sockets and a retinue's rune slots, numbered by their place from 0; the gear
        // detail screen's awakening button.
        for (int i = 0; i < ui.theEquipmentDetailPanel.gemSlots.Length; i++)
        {
            ui.theEquipmentDetailPanel.gemSlots[i].gemSlotNo = i;
            ui.theRetinueDetailPanel.gemSlots[i].runeSlotNo = i;
        }
        Button(Child(ui.theEquipmentDetailPanel.gameObject, "AwakeBtn"), ui.theEquipmentDetailPanel, "OnAwakeBtnClicked");

        // The main screen's own buttons: the hang-up panel, the account bar's portrait, the rules,
        // fix-soul and talent screens.
        Button(Child(root, "HangUpBtn"), ui, "FadeToOnHookPanel");
        Button(Child(root, "PlayerInfoBtn"), ui, "OnPlayerInfoBtnClicked");
        Button(Child(root, "RuleBtn"), ui, "FadeToRulePanel");
        Button(Child(root, "FixSoulBtn"), ui, "FadeToFixSoulPanel");
        Button(Child(root, "TalentBtn"), ui, "FadeToTalentPanel");

        // The navigation bar: one button for each value, named after it (NavBar/Nav3, NavBar/Skill-1).
        GameObject bar = Child(root, "NavBar");
        foreach (int value in NavBtns)
        {
            Child(bar, "Nav" + value).AddComponent<NavBtnClick>().navBtn = value;
        }
        foreach (int value in PlayerSkillBtns)
        {
            Child(bar, "Skill" + value).AddComponent<NavBtnClick>().playerSkillBtnNum = value;
        }
        return ui;
    }

    // The challenge screen's entries in the prefab's order, the order ChallengePanel.ReSetTo* scroll
    // to: arena, secret place, ladder, goblin, wanted boss, grand secret, skill battle, survivor trial.
    static readonly int[] ChallengeItemIDs = { 2, 3, 4, 5, 9, 8, 11, 10 };

    /// <summary>
    /// The peak formation screen as its prefab lays it out: the six slots in two rows of three (a
    /// plus sprite 100 pixels wide at each), the remove zone under them (a bond slot numbered -2,
    /// hidden until a drag), each card and bond slot numbered by its place, each card's picture
    /// drawn through its own material.
    /// </summary>
    static void PeakFormation(PVPFormationPanel panel)
    {
        for (int i = 0; i < panel.pluss.Length; i++)
        {
            UISprite plus = panel.pluss[i].AddComponent<UISprite>();
            plus.width = 100;
            plus.height = 100;
            panel.pluss[i].transform.position = new Vector3(-0.4f + 0.4f * (i % 3), 0.5f - 0.4f * (i / 3), 0f);
        }
        UISprite removeZone = panel.downFormation.AddComponent<UISprite>();
        removeZone.width = 400;
        removeZone.height = 100;
        panel.downFormation.transform.position = new Vector3(0f, -0.6f, 0f);
        panel.dfFlashSprite.spriteName = "HighLight";
        Fill(panel.downFormation.AddComponent<EntourageSingleDetailFetter>()).slotNum = -2;
        panel.downFormation.SetActive(false);
        for (int i = 0; i < panel.retinueDetails.Length; i++)
        {
            panel.retinueDetails[i].slotNum = i;
        }
        PVPChangeFormation change = panel.changeFormation;
        for (int i = 0; i < change.retinueItems.Length; i++)
        {
            change.retinueItems[i].index = i;
        }
        change.moveRetinue.index = -1;
        foreach (PVPFormationRetinueItem card in panel.GetComponentsInChildren<PVPFormationRetinueItem>(true))
        {
            card.retinueTexture.material = new Material(Shader.Find("Unlit/Transparent Colored"));
        }
    }

    // What the prefabs set beside the inspector's objects: the challenge entries' ids; the ladder's
    // boss drawn through its own material; the survivor trial's ranking rows; the cave's effects
    // hidden until they play; and the wanted boss screen's four tabs, toggles named item1 ... item4
    // in a group of their own, each telling the screen when it changes.
    static void StageScreens(UIMain ui)
    {
        for (int i = 0; i < ChallengeItemIDs.Length; i++)
        {
            ui.theChallengePanel.theChallengeItemList[i].challengeItemID = ChallengeItemIDs[i];
        }
        ui.theDamageLadderPanel.bossTexture.material = new Material(Shader.Find("Unlit/Transparent Colored"));
        ui.theSurvivorTrialPanel.theTrialRankingDetail.playerRankingTemplate.GetComponent<RankingPlayerInfo>().isSurvivalTrial = true;
        EnchantingRockCaveExplorationPanel cave = ui.theEnchantingRockCaveExplorationPanel;
        cave.particleSystemOnReward.gameObject.SetActive(false);
        foreach (EnchantingRockCaveExplorationItemProp tool in cave.theEnchantingRockCaveExplorationPropRoot.mysteryCaveItemTool)
        {
            tool.levelUpEffect.gameObject.SetActive(false);
        }
        WantedBossPanel wanted = ui.theWantedBossPanel;
        for (int i = 0; i < wanted.ToggleList.Count; i++)
        {
            UIToggle toggle = wanted.ToggleList[i];
            toggle.name = "item" + (i + 1);
            toggle.group = 42;
            toggle.onChange.Add(new EventDelegate(() => wanted.OnToggleClick(toggle)));
        }
    }

    static GameObject BuildUIBattle()
    {
        GameObject root = new GameObject("UIBattle");
        BattleManager battle = root.AddComponent<BattleManager>();
        battle.thePopUpPanel = PopUpPanel(root);
        Fill(battle);
        battle.waitingServerPanel.SetActive(false);
        Tutorial(root, battle.theTutorialManager);
        return root;
    }

    // The peak battle: its UI camera, the slots, states and labels PVPBattleManager drives and the
    // result panel; each retinue's picture is drawn through its own material. Its opening plays as it
    // comes up (the heroes' panels slide in for a second), and the opening's end starts the rounds.
    static GameObject BuildUIPvp()
    {
        GameObject root = new GameObject("UI_PVP");
        Animation opening = root.AddComponent<Animation>();
        opening.clip = new AnimationClip { name = "Opening", length = 1f };
        opening.clip.AddEvent(new AnimationEvent { functionName = "StartSimulateRounds", time = 1f });
        opening.playAutomatically = true;
        GameObject cam = Child(root, "UICamera");
        cam.AddComponent<Camera>();
        cam.AddComponent<UICamera>();
        root.AddComponent<PVPBattleDefine>();
        PVPBattleManager battle = Fill(root.AddComponent<PVPBattleManager>());
        battle.normal7Sate = battle.states[7];
        battle.topRoot.isBottom = false;
        battle.bottomRoot.isBottom = true;
        foreach (PVPBattleRetinueItem item in battle.retinuess)
        {
            item.retinueTexture.material = new Material(Shader.Find("Unlit/Transparent Colored"));
        }
        // The result panel's buttons: watch the fight again, or back to the main scene.
        GameObject result = battle.peakBattleResultPanel.gameObject;
        Button(Child(result, "ReplayBtn"), battle.peakBattleResultPanel, "OnReplayBtnClick");
        Button(Child(result, "BackBtn"), battle.peakBattleResultPanel, "OnBackBtnClick");
        result.SetActive(false);
        return root;
    }

    //==================================================================
    //================THE INSPECTOR'S FIELDS============================
    //==================================================================

    // Lists and arrays that the prefab fills get this many entries, unless Lengths names the field.
    const int DefaultLength = 5;
    // How deep the game's own parts are filled inside a part (a row inside a list inside a screen ...).
    const int MaxDepth = 5;

    // Lengths that the code fixes: a star row has five stars, the peak battle twelve slots.
    static readonly Dictionary<string, int> Lengths = new Dictionary<string, int>
    {
        { "PVPBattleManager.retinuess", 12 }, { "PVPBattleManager.retinuesDies", 12 },
        { "PVPBattleManager.states", 12 }, { "PVPBattleManager.damageRoots", 12 },
        { "PVPBattleManager.battlePowerLabels", 2 }, { "WantedBossPanel.ItemPrefabList", 3 },
        { "PVPFormationPanel.pluss", 6 }, { "PVPChangeFormation.retinueItems", 6 },
        // Lists: the prefab fills only these; the others the code fills itself.
        { "ChatPanel.channelSpList", 2 }, { "ChatPanel.SAMList", 2 }, { "WantedBossPanel.ToggleList", 4 },
        { "WantedLabel1.BossNameList", 5 }, { "WantedLabel1.BossLVList", 5 },
        { "WantedLabel1.BossIconList", 5 }, { "WantedLabel1.BossBorderList", 5 },
        // The black market's pots and their preview: up to eight.
        { "BlackMarketeerRewardPropRoot.blackMarketeerRewardItemPropList", 8 },
        { "BlackMarketeerPreviewItemRoot.itemList", 8 }, { "BlackMarketeerPreviewItemRoot.selectItemList", 8 },
        // A boss wins three stars at most, a big stage has three star reward boxes, the challenge
        // screen eight entries (StageScreens gives their ids).
        { "LevelSelectSmallLevelDetailPanel.stars", 3 }, { "LevelSelectSmallLevelDetailPanel.grayStars", 3 },
        { "SmallLevelSelectStageProp.stars", 3 }, { "SmallLevelSelectStarNumRewardPanel.boxes", 3 },
        { "ChallengePanel.theChallengeItemList", 8 },
        // Gear has four gem sockets, a retinue four rune slots and four skills; the list has a tab for
        // all gear and one for each of the six types; the soul path six points (each with its bar and
        // tip); the smelter six slots; the leading screen a slot for each of the six gear types.
        { "EquipmentDetailPanel.gemSlots", 4 }, { "EntourageDetailPanel.gemSlots", 4 },
        { "EntourageDetailPanel.retinueSkillSprites", 4 }, { "EntourageDetailPanel.retinueSkillLockedMark", 4 },
        { "EquipmentListPanelEquipmentTypeSelectRootKai.propKais", 7 },
        { "FixSoulLightPathStatus.talentArray", 6 }, { "FixSoulLightPathStatus.lightPathIcon", 6 },
        { "FixSoulLightPathStatus.tipsLabels", 6 }, { "SmeltItemDetail.theSmeltItemInfo", 6 },
        { "EquipmentHUD.equipmentSlots", 6 },
    };

    // The script that a plain object field (a row template, a panel) carries in the prefab, or that
    // a field of an abstract script's type holds, by the owner's class and the field's name; a list
    // field names one per entry.
    static readonly Dictionary<string, Type[]> Carried = new Dictionary<string, Type[]>
    {
        { "AchievementItemPropRoot.propTemplate", new[] { typeof(AchievementItemProp) } },
        { "DailyTaskPropRoot.propTemplate", new[] { typeof(DailyTaskProp) } },
        { "RPPanelRSMiningChangeStatuePropRoot.propTemplate", new[] { typeof(RPPanelRSMiningChangeStatueProp) } },
        { "TimeLimitReachLevelPropRoot.propTemplate", new[] { typeof(TimeLimitReachLevelItemProp) } },
        { "TimeLimitRechargePropRoot.propTemplate", new[] { typeof(TimeLimitRechargeItemProp) } },
        { "TimeLimitSecKillPropRoot.propTemplate", new[] { typeof(TimeLimitSecKillItemProp) } },
        { "TimeLimitSingleChargePropRoot.propTemplate", new[] { typeof(TimeLimitSingleChargeItemProp) } },
        { "VIPDailyRewardPropRoot.propTemplate", new[] { typeof(VIPDailyRewardProp) } },
        { "VIPSingleTimeRewardPropRoot.propTemplate", new[] { typeof(VIPSingleTimeRewardProp) } },
        { "VIPWeeklyRewardPorpRoot.propTemplate", new[] { typeof(VIPWeeklyRewardProp) } },
        { "RechargePanel.propTemplate", new[] { typeof(RechargeItemProp) } },
        { "OnHookItemPropRoot.propTemplate", new[] { typeof(GeneralItem) } },
        { "UICustomPropRoot.propTemplate", new[] { typeof(GeneralItem) } },
        { "EquipmentListPanelSingleEquipmentPropRoot.propPrefab", new[] { typeof(EquipmentListPanelSingleEquipmentProp) } },
        { "RelicPackagePropRoot.propPrefab", new[] { typeof(RelicPackageProp) } },
        { "BroadCastManager.broadCastPropTemplate", new[] { typeof(BroadCastProp) } },
        { "ChatPanel.contentTemplate", new[] { typeof(ChatDetail) } },
        { "LadderRankingDetail.playerRankingTemplate", new[] { typeof(RankingPlayerInfo) } },
        { "TrialRankingDetail.playerRankingTemplate", new[] { typeof(RankingPlayerInfo) } },
        { "LadderRewardDetail.rankingRewardTemplate", new[] { typeof(LadderRewardInfo) } },
        { "TrialRewardDetail.rankingRewardTemplate", new[] { typeof(TrialRewardInfo) } },
        { "WantedBossPanel.ItemPrefabList", new[] { typeof(WantedItem1), typeof(WantedItem2), typeof(WantedItem3) } },
        { "UIMain.waitingServerPanel", new[] { typeof(WaitingServerPanel) } },
        { "BattleManager.waitingServerPanel", new[] { typeof(WaitingServerPanel) } },
        // An abstract field holds the script of the kind the prefab picks.
        { "HusKkaPropRoot.propPrefab", new[] { typeof(OnHookItemProp) } },
    };

    // The engine's and NGUI's parts that an object of the prefab carries beside its field's type.
    static readonly Dictionary<string, Type[]> Extras = new Dictionary<string, Type[]>
    {
        { "ChatPanel.contentPanel", new[] { typeof(UIPanel), typeof(UIScrollView) } },
        { "WantedBossPanel.ListPanel", new[] { typeof(UIPanel), typeof(UIScrollView) } },
        { "LadderRewardDetail.rankingRewardRoot", new[] { typeof(UIGrid) } },
        { "TrialRewardDetail.rankingRewardRoot", new[] { typeof(UIGrid) } },
        { "EnchantingRockCaveExplorationRewardPreviewPopUp.mysteryCaveRewardPreviewRoot", new[] { typeof(UIGrid) } },
        // The retinue info popup lays its parts out in a table inside its scroll view.
        { "RetinueInfoPopUp.theScrollView", new[] { typeof(UITable) } },
        { "EntourageDetailPanel.retinueAttributeLabel", new[] { typeof(TweenAlpha) } },
        { "EntourageDetailPanel.retinuePVPAttributeLabel", new[] { typeof(TweenAlpha) } },
        { "PVPState.singleBuffTemplate", new[] { typeof(TweenAlpha) } },
        // By the script's class alone: what every object carrying it carries.
        { "PVPProperty", new[] { typeof(TweenPosition), typeof(TweenPosition) } },
        { "UIScrollView", new[] { typeof(UIPanel) } },
        { "PlayerHUD.playerSkillHUDs", new[] { typeof(BoxCollider) } },
        { "SealManager.sealSprite", new[] { typeof(BoxCollider), typeof(SealManagerSingleSeal) } },
        // The countdown label writes the label it sits on.
        { "SelfUpdateTimeLabel", new[] { typeof(UILabel) } },
        // A retinue list row is tapped to pick its retinue.
        { "RetinueListPanel.retinueRowTemplate", new[] { typeof(UIButton) } },
    };

    // The clip an object's animation plays and the script method its event calls at the clip's end (the
    // hammer's swing, the won item settling in its slot); the art itself is not shipped.
    static readonly Dictionary<string, string> ClipEvents = new Dictionary<string, string>
    {
        { "BlackMarketeerRewardItemProp.hammerSprite", "EndAnimationEvent" },
        { "BlackMarketGetRewardToPreview.rewardScaleItem", "rewardScaleItemAnimationEvent" },
    };

    // Objects the code finds by their name in the prefab rather than through a field.
    static readonly Dictionary<string, string> Names = new Dictionary<string, string>
    {
        { "BlackMarketeerRewardItemProp.hammerSprite", "HammerIcon" },
    };

    /// <summary>
    /// Fills the empty inspector fields of a script of a scene or prefab, as the engine does when it
    /// loads one: each object, transform, widget or part of the game gets a child named after the
    /// field (lists and arrays a few entries), a part of the game gets its own fields the same way,
    /// a field whose type an owner above holds points at that owner, strings and lists are never
    /// null. Buttons carry a collider, row templates their row's script and stay hidden; with
    /// hideParts the parts of the game directly under script (its screens) start hidden.
    /// </summary>
    public static T Fill<T>(T script, bool hideParts = false) where T : Component
    {
        List<Component> parts = new List<Component>();
        FillFields(script, 0, parts);
        sharedParts = parts;
        try
        {
            foreach (Component part in parts)
            {
                if (part.GetComponent<UIPanel>() == null)
                {
                    part.gameObject.AddComponent<UIPanel>();
                }
                FillFields(part, 1, null);
                if (hideParts)
                {
                    part.gameObject.SetActive(false);
                }
            }
        }
        finally
        {
            sharedParts = new List<Component>();
        }
        return script;
    }

    // The parts directly under the script that Fill fills, while it fills their insides.
    static List<Component> sharedParts = new List<Component>();

    static void FillFields(Component script, int depth, List<Component> parts)
    {
        foreach (FieldInfo field in script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            Type type = field.FieldType;
            object value = field.GetValue(script);
            string key = Key(script.GetType(), field.Name);
            if (type == typeof(string))
            {
                if (value == null)
                {
                    field.SetValue(script, string.Empty);
                }
                continue;
            }
            bool isList = type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>);
            if (value != null && !(value is UnityEngine.Object && (UnityEngine.Object)value == null) && !(value is IList && ((IList)value).Count == 0))
            {
                // A part already made under script (by a test, or by a screen before) gets its
                // empty fields too.
                Component part = value as Component;
                if (part != null && OfTheGame(type) && Under(part.transform, script.transform) && depth < MaxDepth)
                {
                    FillFields(part, depth + 1, null);
                }
                continue;
            }
            if (type.IsArray || isList)
            {
                Type element = type.IsArray ? type.GetElementType() : type.GetGenericArguments()[0];
                int length = !Makeable(element) ? 0 : key != null && Lengths.ContainsKey(key) ? Lengths[key] : isList ? 0 : DefaultLength;
                IList list = type.IsArray ? (IList)Array.CreateInstance(element, length) : (IList)Activator.CreateInstance(type);
                for (int i = 0; i < length; i++)
                {
                    object made = Make(script, field, element, field.Name + i, i, depth, parts);
                    if (type.IsArray)
                    {
                        list[i] = made;
                    }
                    else
                    {
                        list.Add(made);
                    }
                }
                field.SetValue(script, list);
            }
            else if (Makeable(type) || (key != null && Carried.ContainsKey(key)))
            {
                field.SetValue(script, Make(script, field, type, field.Name, 0, depth, parts));
            }
        }
    }

    // True when t is below root (not root itself).
    static bool Under(Transform t, Transform root)
    {
        for (t = t.parent; t != null; t = t.parent)
        {
            if (t == root)
            {
                return true;
            }
        }
        return false;
    }

    static bool Makeable(Type type)
    {
        return type == typeof(GameObject) || (typeof(Component).IsAssignableFrom(type) && !type.IsAbstract);
    }

    static bool OfTheGame(Type type)
    {
        return type.Assembly == typeof(UIMain).Assembly;
    }

    // The class of script (or the first class above it) that a table names for this field.
    static string Key(Type owner, string field)
    {
        for (Type t = owner; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
        {
            string key = t.Name + "." + field;
            if (Carried.ContainsKey(key) || Extras.ContainsKey(key) || Lengths.ContainsKey(key) || ClipEvents.ContainsKey(key))
            {
                return key;
            }
        }
        return null;
    }

    static object Make(Component owner, FieldInfo field, Type type, string name, int index, int depth, List<Component> parts)
    {
        // A field whose type an owner above holds is that owner (a row's screen, a part's manager);
        // one whose type is a screen of the root is that screen (the popups the screens share).
        if (OfTheGame(type))
        {
            for (Transform t = owner.transform; t != null; t = t.parent)
            {
                Component above = t.gameObject.GetComponent(type);
                if (above != null)
                {
                    return above;
                }
            }
            Component shared = sharedParts.Find(part => part.GetType() == type);
            if (shared != null && parts == null)
            {
                return shared;
            }
        }
        if (OfTheGame(type) && depth >= MaxDepth)
        {
            return null;
        }
        string key = Key(owner.GetType(), field.Name);
        string prefabName;
        // A scrolling list empties itself when it makes its rows: what it points at lies beside it.
        GameObject parent = owner is ImprovedUICustomPropRoot ? owner.transform.parent.gameObject : owner.gameObject;
        GameObject go = Child(parent, Names.TryGetValue(owner.GetType().Name + "." + field.Name, out prefabName) ? prefabName : name);
        Animation animation = go.AddComponent<Animation>();
        string function;
        if (key != null && ClipEvents.TryGetValue(key, out function))
        {
            animation.clip = new AnimationClip();
            animation.clip.name = field.Name;
            animation.clip.AddEvent(new AnimationEvent { functionName = function });
        }
        if (name.IndexOf("Btn", StringComparison.OrdinalIgnoreCase) >= 0 || name.IndexOf("Button", StringComparison.OrdinalIgnoreCase) >= 0)
        {
            go.AddComponent<BoxCollider>();
        }
        Type[] extras;
        if (key != null && Extras.TryGetValue(key, out extras))
        {
            foreach (Type extra in extras)
            {
                go.AddComponent(extra);
            }
        }
        Type[] carried;
        if (type == typeof(GameObject) && key != null && Carried.TryGetValue(key, out carried))
        {
            // A row template: the row's script with its fields; the template itself stays hidden.
            Component row = go.AddComponent(carried[Math.Min(index, carried.Length - 1)]);
            FillFields(row, depth + 1, null);
            HideTemplate(go, name);
            return go;
        }
        if (type == typeof(GameObject))
        {
            return go;
        }
        if (type == typeof(Transform))
        {
            return go.transform;
        }
        Component made = go.AddComponent(type.IsAbstract ? Carried[key][0] : type);
        if (Extras.TryGetValue(type.Name, out extras))
        {
            foreach (Type extra in extras)
            {
                go.AddComponent(extra);
            }
        }
        if (OfTheGame(type))
        {
            if (parts != null)
            {
                parts.Add(made);
            }
            else
            {
                FillFields(made, depth + 1, null);
            }
            HideTemplate(go, name);
        }
        return made;
    }

    static void HideTemplate(GameObject go, string name)
    {
        if (name.IndexOf("Template", StringComparison.OrdinalIgnoreCase) >= 0 || name.IndexOf("Prefab", StringComparison.OrdinalIgnoreCase) >= 0)
        {
            go.SetActive(false);
        }
    }

    //==================================================================

    static void Tutorial(GameObject root, TutorialManager tutorial)
    {
        GameObject guideRoot = Child(root, "Guide");
        tutorial.theGuidePrefabRoot = guideRoot;
        tutorial.theInvisibleMask = Child(guideRoot, "InvisibleMask").AddComponent<InvisibleMask>();
        tutorial.theTutorialDialog = Child(guideRoot, "TutorialDialog").AddComponent<TutorialDialog>();
        tutorial.theFourMaskManager = Child(guideRoot, "FourMask").AddComponent<FourMaskManager>();
    }

    static GeneralPopUpPanel PopUpPanel(GameObject parent)
    {
        GameObject go = Child(parent, "PopUp");
        GeneralPopUpPanel panel = go.AddComponent<GeneralPopUpPanel>();
        panel.titleLabel = Label(go, "Title");
        panel.contentLabel = Label(go, "Content");
        panel.singleBtnRoot = Child(go, "SingleBtn");
        Button(panel.singleBtnRoot, panel, "OnSingleBtnClicked");
        panel.twoBtnRoot = Child(go, "TwoBtn");
        panel.confirmBtnLabel = Label(Button(Child(panel.twoBtnRoot, "ConfirmBtn"), panel, "OnConfirmBtnClicked"), "ConfirmLabel");
        panel.cancelBtnLabel = Label(Button(Child(panel.twoBtnRoot, "CancelBtn"), panel, "OnCancelBtnClicked"), "CancelLabel");
        go.SetActive(false);
        return panel;
    }

    // A button the prefab wires to a handler of target.
    static GameObject Button(GameObject go, MonoBehaviour target, string handler)
    {
        go.AddComponent<UIButton>().onClick.Add(new EventDelegate(target, handler));
        return go;
    }

    static GameObject Child(GameObject parent, string name)
    {
        GameObject go = new GameObject(name);
        go.transform.parent = parent.transform;
        return go;
    }

    static UILabel Label(GameObject parent, string name)
    {
        return Child(parent, name).AddComponent<UILabel>();
    }

    // Art is not shipped: the clip the scene names is a blank one.
    static AudioClip Clip(string name)
    {
        AudioClip clip = new AudioClip();
        clip.name = name;
        return clip;
    }
}
