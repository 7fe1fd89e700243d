// The host's part: what Unity does when it opens StartScene (the scenes' and prefabs' objects with their inspector fields), GameDefine's addresses pointed at this machine, and the frame loop.
using System;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Scenes and prefabs are engine assets: here each one the code loads is the tree of objects and
/// scripts it carries, with the stand-in widgets its inspector fields hold.
/// StartScene holds what lives through every scene load (the "Global" object with GameMain,
/// NetworkSys and the channel receiver, and LoadingManager with its black screen); the start
/// screen is then entered the way the code enters it, LoadingManager.StartLoadRestartScene, so
/// LoadingManager knows it is on the start scene. RestartScene holds the start screen (UIStart),
/// MainScene the main UI (UIMain); MainScene_Empty, BattleScene and PeakScene hold nothing, since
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

    static void Register()
    {
        Application.RegisterScene(GameDefine.START_SCENE, BuildStartScene);
        Application.RegisterScene("RestartScene", BuildRestartScene);
        Application.RegisterScene("MainScene", BuildMainScene);
        Application.RegisterScene("MainScene_Empty", () => { });
        Application.RegisterScene("BattleScene", () => { });
        Application.RegisterScene("PeakScene", () => { });
        Resources.RegisterPrefab(GameDefine.UIPrefabPath + "UIBattle", BuildUIBattle);
        Resources.RegisterPrefab(GameDefine.UIPrefabPath + "UI_PVP", () => new GameObject("UI_PVP"));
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
    }

    static void BuildRestartScene()
    {
        GameObject root = new GameObject("UIStart");
        UIStart ui = root.AddComponent<UIStart>();
        ui.noticeLabel = Label(root, "Notice");

        GameObject loginPart = Child(root, "LoginPart");
        ui.loginPartPanel = loginPart.AddComponent<LoginPartPanel>();
        ui.loginPartPanel.serverNameLabel = Label(loginPart, "ServerName");
        GameObject enter = Child(loginPart, "EnterBtn");
        enter.AddComponent<UIButton>().onClick.Add(new EventDelegate(ui.loginPartPanel, "OnEnterBtnClick"));

        ui.popUpPanel = PopUpPanel(root);

        GameObject waiting = Child(root, "WaitingServer");
        ui.waitingServerPanel = waiting.AddComponent<WaitingServerPanel>();
        waiting.SetActive(false);
    }

    static void BuildMainScene()
    {
        GameObject root = new GameObject("UIMain");
        UIMain ui = root.AddComponent<UIMain>();
        ui.thePopUpPanel = PopUpPanel(root);
        ui.theAttributeChangeManager = Child(root, "AttributeChange").AddComponent<AttributeChangeManager>();
        ui.theFxHideFlagManager = Child(root, "FxHideFlag").AddComponent<UIFxHideFlagManager>();
        ui.waitingServerPanel = Child(root, "WaitingServer");
        ui.waitingServerPanel.AddComponent<WaitingServerPanel>();
        ui.waitingServerPanel.SetActive(false);
        Tutorial(root, ui.theTutorialManager);
    }

    static GameObject BuildUIBattle()
    {
        GameObject root = new GameObject("UIBattle");
        BattleManager battle = root.AddComponent<BattleManager>();
        battle.thePopUpPanel = PopUpPanel(root);
        battle.theAttributeChangeManager = Child(root, "AttributeChange").AddComponent<AttributeChangeManager>();
        battle.waitingServerPanel = Child(root, "WaitingServer");
        battle.waitingServerPanel.AddComponent<WaitingServerPanel>();
        battle.waitingServerPanel.SetActive(false);
        battle.sceneBgTexture = Child(root, "SceneBg").AddComponent<UITexture>();
        Tutorial(root, battle.theTutorialManager);
        return root;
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
        panel.twoBtnRoot = Child(go, "TwoBtn");
        panel.confirmBtnLabel = Label(panel.twoBtnRoot, "ConfirmLabel");
        panel.cancelBtnLabel = Label(panel.twoBtnRoot, "CancelLabel");
        go.SetActive(false);
        return panel;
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
