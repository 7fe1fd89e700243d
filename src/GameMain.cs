/*
 * Acts as the game's long-lived controller. On first Awake it loads the saved volumes and
 * initialises the config managers, and each frame it drives three things: the login state machine,
 * a watchdog for server silence, and a handler for socket loss. A channel callback (the
 * *_LoginEvent methods) stores user name, session and login flag. StartToEnter then passes those
 * credentials to NetworkSys and moves EnterState through connecting and login-data collection to
 * success, which loads the main scene. A purchase runs StartToPay, then ReceiveChannelPayOrder,
 * then ChannelPay, which hands it to ChannelHMBT; the *_Purchase callbacks then close the waiting
 * panel through EndPay. Static fields keep the instance, credentials and config guard across scene
 * loads.
 */
using Beebyte.Obfuscator;
using LitJson;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using UnityEngine;

/// <summary>
/// MonoBehaviour reached through the static instance property. Each Awake overwrites that property,
/// so the GameMain that woke most recently is the one other code talks to.
/// </summary>
public class GameMain : MonoBehaviour
{
    /// <summary>
    /// Target type for DisposeNewConfig. Each public field is filled from the JSON key with the
    /// same name, so renaming a field changes which key it reads. A key missing from the JSON
    /// leaves its field null.
    /// </summary>
    [SkipAttribute]
    private class NEW_CONFIG
    {
        public m.MonsterConfig[] MonsterConfig;

        public m.ProfixConfig[] ProfixConfig;

        public m.AltarConfig[] AltarConfig;

        public m.ChestConfig[] ChestConfig;

        public m.BossConfig[] BossConfig;

        /// <summary>
        /// ItemConfig, GiftConfig, RelicBoxConfig and AccessConfig are passed together in one call
        /// to ItemConfigManager.ReceiveNewData.
        /// </summary>
        public m.ItemConfig[] ItemConfig;

        public m.GiftConfig[] GiftConfig;

        public m.RelicBoxConfig[] RelicBoxConfig;

        public m.AccessConfig[] AccessConfig;

        public m.EquipmentConfig[] EquipmnetConfig;

        public m.EntPSkillConfig[] EntPSkillConfig;

        public m.EntASkillConfig[] EntASkillConfig;

        public m.TriggerConfig[] TriggerConfig;

        public m.MosASkillConfig[] MosASkilConfig;

        public m.MosPSkillConfig[] MosPSkillConfig;

        public m.StageRankConfig[] StageRankConfig;

        public m.BigStageConfig[] BigStageConfig;

        public m.SmallStageConfig[] SmallStageConfig;

        public m.DifficultyConfig[] DifficultyConfig;

        public m.ExpConfig[] ExpConfig;

        public m.RebornConfig[] RebornConfig;

        public m.LvRaiseAttributeBonusConfig[] LvRaiseAttributeBonusConfig;

        public m.ExpDecayConfig[] ExpDecayConfig;

        public m.TalentConfig[] TalentConfig;

        public m.TalentCreateConfig[] TalentCreateConfig;

        public m.TalentLevelConfig[] TalentLevelConfig;

        public m.ErrorCodeConfig[] ErrorCodeConfig;

        public m.GuildRankConfig[] GuildRankConfig;

        public m.GuildBossMarkConfig[] GuildBossMarkConfig;

        public m.GuildContributionConfig[] GuildContributionConfig;

        public m.GuildBossRankConfig[] GuildBossRankConfig;

        public m.AwakePowerConfig[] AwakePowerConfig;

        public m.AwakeBaseConfig[] AwakeBaseConfig;
    }

    /// <summary>
    /// Saved under the PlayerPrefs key "MusicVolume". ApplyMusicVolume only checks whether this
    /// value is zero or not.
    /// </summary>
    public float MusicVolume = 1f;

    /// <summary>
    /// Saved under the PlayerPrefs key "Sound" and copied unchanged into NGUITools.soundVolume by
    /// ApplySEVolume.
    /// </summary>
    public float SEVolume = 1f;

    /// <summary>
    /// Backing field for instance; every Awake assigns it.
    /// </summary>
    protected static GameMain sInstance;

    [HideInInspector]
    public List<AnimationClip> MasterAnimList_Male;

    [HideInInspector]
    public List<AnimationClip> MasterAnimList_Female;

    /// <summary>
    /// The single source whose clip each Play*Music method swaps and whose volume ApplyMusicVolume
    /// sets.
    /// </summary>
    public AudioSource bgmAudioSource;

    /// <summary>
    /// PlayLoadingMusic picks one of these at random; a null or empty array plays nothing.
    /// </summary>
    public AudioClip[] bgmLoading;

    public AudioClip bgmLogin;

    public AudioClip bgmMain;

    public AudioClip bgmBattle;

    /// <summary>
    /// Static, so the values set by SetLoginInfo survive when a new GameMain replaces this one;
    /// StartToEnter(int) passes them to NetworkSys.
    /// </summary>
    private static string mAccount = string.Empty;

    private static string mPassword = string.Empty;

    /// <summary>
    /// Set by channel login callbacks and by Handle_Session. StartToEnter(int) clears it before
    /// handing credentials to NetworkSys.
    /// </summary>
    private static string mSessionID = string.Empty;

    /// <summary>
    /// Taken from the first field of most channel login messages.
    /// </summary>
    private static string mUserName = string.Empty;

    public static int mAccountType;

    /// <summary>
    /// Set only by the handlers that parse a user type field (the "{}"-separated login and the
    /// three-field GP messages).
    /// </summary>
    private string mUserType = string.Empty;

    /// <summary>
    /// Server picked in StartToEnter(int); entering ConnectState connects to it.
    /// </summary>
    public int mServerID;

    private string mExtraStr = string.Empty;

    /// <summary>
    /// The token fields below are filled together from a "{}"-separated login message; mAccessToken
    /// always holds the same text as mSessionID there.
    /// </summary>
    private string mAccessToken = string.Empty;

    private string mPayToken = string.Empty;

    private string mPf = string.Empty;

    private string mPfKey = string.Empty;

    /// <summary>
    /// Current step of the enter sequence, changed only through ChangeEnterState.
    /// </summary>
    public ENTER_STATE EnterState;

    /// <summary>
    /// Either Login or CreateChar. NoCharState switches it to CreateChar, so LoignSuccessState
    /// skips a second StartNetwork and then resets it to Login.
    /// </summary>
    public LOGIN_TYPE LoginType;

    /// <summary>
    /// Bitmask that Handle_ReceiveLoginData ORs into. It is cleared on entering StartState and
    /// LoginDataState.
    /// </summary>
    private int mLoginDataFlag;

    /// <summary>
    /// Server order id stored by ReceiveChannelPayOrder, later sent with receipt validation and
    /// with the "{}"-separated payment result.
    /// </summary>
    private string mPurchaseOrderID = string.Empty;

    private string mUpdateUrl;

    /// <summary>
    /// Gate read by StartToEnter(int) through GetChannelIsLogined. Most channel login callbacks set
    /// it true and their logout callbacks set it false.
    /// </summary>
    private bool mIsSDKLogin;

    /// <summary>
    /// Watchdog state advanced by NetworkStateUpdate on timers and pulled back to GoodState by
    /// ReceiveServerMsg.
    /// </summary>
    private NETEX_STATE mNetExState;

    /// <summary>
    /// Socket-loss state. SocketExState waits out a grace period before ConfirmExState decides
    /// whether to leave the scene.
    /// </summary>
    private SOCKETEX_STATE mSocketState;

    /// <summary>
    /// Value sent with the probe on entering FindExState.
    /// </summary>
    private int mServerTestKey;

    /// <summary>
    /// Seconds spent in the current timed watchdog state. Each timed state resets it on entry, and
    /// ReceiveServerMsg resets it in GoodState.
    /// </summary>
    private float mNetTimer;

    private float mSocketTimer;

    /// <summary>
    /// Stays 0 after GoodState and becomes 7 after a login error. In ChangeSocketState every value
    /// except 7 leads back to the start scene; values 1 to 3 also skip the grace period in
    /// ReceiveServerDisconnected.
    /// </summary>
    private int mDisconnectReason;

    private RELOGIN_STATE mReloginState;

    /// <summary>
    /// Purchase details stored by StartToPay. ChannelPay may replace price and name for month cards
    /// before PurchaseGoods uses them.
    /// </summary>
    private int RMB_GoodsID;

    private float goodsPrice;

    private string goodsName = string.Empty;

    private double virtualCurrencyAmount;

    /// <summary>
    /// Android permission name strings. The permissions array below is what actually gets
    /// requested.
    /// </summary>
    private const string STORAGE_PERMISSION = "android.permission.READ_EXTERNAL_STORAGE";

    private const string ACCESS_COARSE_LOCATION = "android.permission.ACCESS_COARSE_LOCATION";

    private const string ACCESS_FINE_LOCATION = "android.permission.ACCESS_FINE_LOCATION";

    private const string READ_LOGS = "android.permission.READ_LOGS";

    private const string SYSTEM_ALERT_WINDOW = "android.permission.SYSTEM_ALERT_WINDOW";

    private const string INTERNET = "android.permission.INTERNET";

    private const string ACCESS_WIFI_STATE = "android.permission.ACCESS_WIFI_STATE";

    private const string ACCESS_NETWORK_STATE = "android.permission.ACCESS_NETWORK_STATE";

    private const string CHANGE_WIFI_STATE = "android.permission.CHANGE_WIFI_STATE";

    private const string CHANGE_NETWORK_STATE = "android.permission.CHANGE_NETWORK_STATE";

    private const string SEND_SMS = "android.permission.SEND_SMS";

    private const string MOUNT_UNMOUNT_FILESYSTEMS = "android.permission.MOUNT_UNMOUNT_FILESYSTEMS";

    private const string READ_EXTERNAL_STORAGE = "android.permission.READ_EXTERNAL_STORAGE";

    private const string WRITE_EXTERNAL_STORAGE = "android.permission.WRITE_EXTERNAL_STORAGE";

    private const string READ_PHONE_STATE = "android.permission.READ_PHONE_STATE";

    private const string PLUGIN = "android.webkit.permission.PLUGIN";

    private const string GET_TASKS = "android.permission.GET_TASKS";

    private const string BILLING = "com.android.vending.BILLING";

    private const string ACTIVITY_RECOGNITION = "com.google.android.gms.permission.ACTIVITY_RECOGNITION";

    /// <summary>
    /// Requested in one batch by GetPermissionsAndInit. With an explicit size of 18, adding or
    /// removing an entry without changing the size is a compile error.
    /// </summary>
    private static string[] permissions = new string[18]
    {
        "android.permission.READ_EXTERNAL_STORAGE",
        "android.permission.ACCESS_COARSE_LOCATION",
        "android.permission.ACCESS_FINE_LOCATION",
        "android.permission.READ_LOGS",
        "android.permission.SYSTEM_ALERT_WINDOW",
        "android.permission.INTERNET",
        "android.permission.ACCESS_WIFI_STATE",
        "android.permission.ACCESS_NETWORK_STATE",
        "android.permission.CHANGE_WIFI_STATE",
        "android.permission.CHANGE_NETWORK_STATE",
        "android.permission.SEND_SMS",
        "android.permission.MOUNT_UNMOUNT_FILESYSTEMS",
        "android.permission.READ_EXTERNAL_STORAGE",
        "android.permission.READ_PHONE_STATE",
        "android.webkit.permission.PLUGIN",
        "android.permission.GET_TASKS",
        "com.android.vending.BILLING",
        "com.google.android.gms.permission.ACTIVITY_RECOGNITION"
    };

    /// <summary>
    /// Checked by CheckPermissions in order; the first one not granted makes it return false.
    /// </summary>
    private static string[] permissionsForGoogle = new string[]
    {
        "android.permission.READ_EXTERNAL_STORAGE",
        "android.permission.WRITE_EXTERNAL_STORAGE",
        "android.permission.READ_PHONE_STATE"
    };

    /// <summary>
    /// Caches the result of ChannelInitCheck so later calls skip the check and return
    /// isChannelInitValue.
    /// </summary>
    private bool isChannelInitCheck;

    private bool isChannelInitValue;

    /// <summary>
    /// Set by StartToAlert and run by the *_KeyBackConfirm callbacks through DoAlertConfirmAction.
    /// A later StartToAlert replaces the earlier callback.
    /// </summary>
    private Action mConfirmAction;

    private Action<string> mConfirmActionString;

    /// <summary>
    /// Static login flag. LIEB_LoginEvent sets it, and the LIEB and HMBT logout handlers clear it.
    /// Start copies it into mIsSDKLogin, so a new GameMain inherits a login made earlier.
    /// </summary>
    private static bool mLIEBSDKIsLogin = false;

    /// <summary>
    /// Static guard that lets the manager Init calls in ConfigInit run once per run of the app,
    /// even when another GameMain awakes later.
    /// </summary>
    private static bool isConfigInit = false;

    public static GameMain instance => sInstance;

    /// <summary>
    /// Registers this object as instance first, then, when ChannelInitCheck passes, keeps it alive
    /// across scene loads and loads system info and configuration.
    /// </summary>
    private void Awake()
    {
        sInstance = this;
        // As written, ChannelInitCheck returns true on every call, so this branch is the one
        // taken.
        if (ChannelInitCheck())
        {
            Debug.LogError("ChannelInitCheck() true");
            UnityEngine.Object.DontDestroyOnLoad(base.gameObject);
            GameSysInfo.Init();
            ConfigInit();
        }
        else
        {
            Debug.LogError("ChannelInitCheck() false");
        }
    }

    /// <summary>
    /// Runs after Awake. It initialises the channel, restores the static login flag into
    /// mIsSDKLogin and stops the screen from sleeping.
    /// </summary>
    private void Start()
    {
        ChannelInit();
        mIsSDKLogin = mLIEBSDKIsLogin;
        // -1 is Unity's SleepTimeout.NeverSleep value, which keeps the display on during play.
        UnityEngine.Screen.sleepTimeout = -1;
    }

    /// <summary>
    /// Order per frame: back key, enter-state progress, silence watchdog, then the socket grace
    /// timer. Each step acts only in the states it handles.
    /// </summary>
    private void Update()
    {
        ReceiveKeyDown();
        EnterStateUpate();
        NetworkStateUpdate();
        SocketStateUpdate();
    }

    /// <summary>
    /// Volumes are reloaded and applied on every call. The manager initialisation below runs only
    /// on the first call because of isConfigInit.
    /// </summary>
    private void ConfigInit()
    {
        // The defaults are the current field values (1 unless changed in the inspector), so a
        // missing key keeps them.
        MusicVolume = PlayerPrefs.GetFloat("MusicVolume", MusicVolume);
        SEVolume = PlayerPrefs.GetFloat("Sound", SEVolume);
        ApplyMusicVolume();
        ApplySEVolume();
        if (!isConfigInit)
        {
            isConfigInit = true;
            // Managers start in this fixed sequence, beginning with LSCManager.
            LSCManager.Init();
            UnlockConfigManager.Init();
            GStringUnitConfigManager.Init();
            ProfixConfigManager.Init();
            StageConfigManager.Init();
            StageRankConfigManager.Init();
            MosASkillConfigManager.Init();
            TriggerConfigManager.Init();
            AwakePowerConfigManager.Init();
            EquipmentConfigManger.Init();
            ItemConfigManager.Init();
            PlayerEXPConfigManager.Init();
            RetinueConfigManger.Init();
            RetinueSkillConfigManager.Init();
            TalentConfigManger.Init();
            SkillParticleConfigManager.Init();
            SecretPlaceInfoConfigManager.Init();
            BossConfigManager.Init();
            MonsterConfigManager.Init();
            DifficultyConfigManager.Init();
            ErrorCodeConfigManager.Init();
            MiningConfigManager.Init();
            NewbieConfigManager.Init();
            GuideConfigManager.Init();
            FixSoulConfigManager.Init();
            MysteryCaveConfigManager.Init();
            BlackMarketConfigManager.Init();
            RechargeConfigManager.Init();
            StarMarkAndResonanceConfigManager.Init();
            TipsConfigManager.Init();
            LadderRewardConfigManager.Init();
            SkillRewardConfigManager.Init();
            ArenaRewardConfigManager.Init();
            NameConfigManager.Init();
            // Unlike its neighbours, the keyword filter is reached through a singleton and its
            // InitData method.
            KeywordsFilterManager.Instance.InitData();
            GuildConfigManager.Init();
            EquipmentSourceConfigManager.Init();
            AptitudeStringConfigManager.Init();
            RuleAndRealmConfigManager.Init();
            SurvivorConfigManager.Init();
            SurvivorRewardConfigManager.Init();
            MineConfigManager.Init();
            PreachingConfigManager.Init();
            DeityConfigManager.Init();
            PeakConfigManager.Init();
            PeakArenaConfigManager.Init();
            PeakMonsterConfigManager.Init();
            RelicConfigManager.Init();
            TempleConfigManager.Init();
            // Asset bundle support is set up last, and only when GameDefine.assetbundleMode is on.
            if (GameDefine.assetbundleMode)
            {
                AssetBundleMgr.Init();
            }
        }
    }

    /// <summary>
    /// Applies a config bundle that arrives as JSON. The text is mapped onto NEW_CONFIG and each
    /// group of arrays goes to the manager that owns it. Null or empty input is ignored, and JSON
    /// that cannot be mapped makes JsonMapper throw before any manager is updated.
    /// </summary>
    public void DisposeNewConfig(string json)
    {
        if (!string.IsNullOrEmpty(json))
        {
            NEW_CONFIG nEW_CONFIG = JsonMapper.ToObject<NEW_CONFIG>(json);
            // Several managers take related arrays in one call, such as monsters with altars and
            // chests. Arrays whose keys were absent arrive as null.
            MonsterConfigManager.ReceiveNewData(nEW_CONFIG.MonsterConfig, nEW_CONFIG.AltarConfig, nEW_CONFIG.ChestConfig);
            ProfixConfigManager.ReceiveNewData(nEW_CONFIG.ProfixConfig);
            BossConfigManager.ReceiveNewData(nEW_CONFIG.BossConfig);
            ItemConfigManager.ReceiveNewData(nEW_CONFIG.ItemConfig, nEW_CONFIG.GiftConfig, nEW_CONFIG.RelicBoxConfig, nEW_CONFIG.AccessConfig);
            EquipmentConfigManger.ReceiveNewData(nEW_CONFIG.EquipmnetConfig);
            RetinueSkillConfigManager.ReceiveNewData(nEW_CONFIG.EntASkillConfig, nEW_CONFIG.EntPSkillConfig);
            TriggerConfigManager.ReceiveNewData(nEW_CONFIG.TriggerConfig);
            MosASkillConfigManager.ReceiveNewData(nEW_CONFIG.MosASkilConfig, nEW_CONFIG.MosPSkillConfig);
            StageRankConfigManager.ReceiveNewData(nEW_CONFIG.StageRankConfig);
            StageConfigManager.ReceiveNewData(nEW_CONFIG.BigStageConfig, nEW_CONFIG.SmallStageConfig);
            DifficultyConfigManager.ReceiveNewData(nEW_CONFIG.DifficultyConfig);
            PlayerEXPConfigManager.ReceiveNewData(nEW_CONFIG.ExpConfig, nEW_CONFIG.RebornConfig, nEW_CONFIG.LvRaiseAttributeBonusConfig, nEW_CONFIG.ExpDecayConfig);
            TalentConfigManger.ReceiveNewData(nEW_CONFIG.TalentConfig, nEW_CONFIG.TalentCreateConfig, nEW_CONFIG.TalentLevelConfig);
            ErrorCodeConfigManager.ReceiveNewData(nEW_CONFIG.ErrorCodeConfig);
            GuildConfigManager.ReceiveNewData(nEW_CONFIG.GuildRankConfig, nEW_CONFIG.GuildBossMarkConfig, nEW_CONFIG.GuildContributionConfig, nEW_CONFIG.GuildBossRankConfig);
            AwakePowerConfigManager.ReceiveNewData(nEW_CONFIG.AwakePowerConfig, nEW_CONFIG.AwakeBaseConfig);
        }
    }

    /// <summary>
    /// Returns the server saved by the last successful login, or -1 when none has been stored yet.
    /// </summary>
    public int GetCommonServerID()
    {
        if (PlayerPrefs.HasKey("ServerID"))
        {
            return PlayerPrefs.GetInt("ServerID");
        }
        return -1;
    }

    /// <summary>
    /// Saves GameDefine.SERVER_ID, not mServerID; it is called on reaching LoignSuccessState.
    /// </summary>
    public void SetCommonServerID()
    {
        PlayerPrefs.SetInt("ServerID", GameDefine.SERVER_ID);
    }

    /// <summary>
    /// Only this method writes the static account and password; StartToEnter(int) sends whatever
    /// was last set here.
    /// </summary>
    public void SetLoginInfo(int accountType, string account, string password)
    {
        mAccountType = accountType;
        mAccount = account;
        mPassword = password;
    }

    /// <summary>
    /// When the channel reports a login, it records the server, clears the session, hands the
    /// account details to NetworkSys and enters StartState. The next Update then moves to
    /// ConnectState and connects to mServerID. Otherwise it asks the channel to log in and returns
    /// false, so the caller waits for a login callback and tries again.
    /// </summary>
    public bool StartToEnter(int serverID)
    {
        if (GetChannelIsLogined())
        {
            mServerID = serverID;
            // Cleared here so NetworkSys receives an empty session, whatever a channel callback
            // stored earlier.
            mSessionID = string.Empty;
            NetworkSys.instance.SetAccountPassword(mAccountType, mAccount, mPassword, mUserName, mUserType, mSessionID, mExtraStr);
            LoginType = LOGIN_TYPE.Login;
            ChangeEnterState(ENTER_STATE.StartState);
            return true;
        }
        SetChannelLogin();
        return false;
    }

    /// <summary>
    /// Restarts the enter sequence with the stored mServerID. It skips the channel check and does
    /// not refresh the NetworkSys credentials.
    /// </summary>
    public void StartToEnter()
    {
        LoginType = LOGIN_TYPE.Login;
        ChangeEnterState(ENTER_STATE.StartState);
    }

    /// <summary>
    /// Sets EnterState and runs the entry action of the new state. Some states chain straight on by
    /// recursion, so one call can end several states later: NoCharState goes to FinishState and
    /// then ReadyState before StartNetwork, and LoignSuccessState likewise ends in ReadyState.
    /// LoginState and ReadyState have no action and stay until another call moves them.
    /// </summary>
    private void ChangeEnterState(ENTER_STATE targetState)
    {
        EnterState = targetState;
        switch (EnterState)
        {
            case ENTER_STATE.StartState:
                mLoginDataFlag = 0;
                break;
            case ENTER_STATE.ConnectState:
                // The connection starts here, one Update after StartState was entered.
                NetworkSys.instance.ConnectGameServer(mServerID);
                break;
            case ENTER_STATE.LoginState:
                break;
            case ENTER_STATE.NoCharState:
                // Set before chaining on, because LoignSuccessState reads it after character
                // creation to avoid starting the watchdog a second time.
                LoginType = LOGIN_TYPE.CreateChar;
                ChangeEnterState(ENTER_STATE.FinishState);
                StartNetwork();
                break;
            case ENTER_STATE.EnterGameState:
                ChangeEnterState(ENTER_STATE.LoginDataState);
                break;
            case ENTER_STATE.LoginDataState:
                // Clearing the mask here makes Handle_ReceiveLoginData count only the packets that
                // belong to this login.
                mLoginDataFlag = 0;
                break;
            case ENTER_STATE.LoignSuccessState:
                // Saves the server before anything else so GetCommonServerID finds it next launch.
                SetCommonServerID();
                if (LoginType == LOGIN_TYPE.Login)
                {
                    StartNetwork();
                }
                else
                {
                    LoginType = LOGIN_TYPE.Login;
                }
                // Runs the purchase queries and role-info upload, then loads the main scene; the
                // state then settles in ReadyState.
                EnterSuccessToEnterScene();
                ChangeEnterState(ENTER_STATE.FinishState);
                break;
            case ENTER_STATE.FinishState:
                ChangeEnterState(ENTER_STATE.ReadyState);
                break;
        }
    }

    /// <summary>
    /// Only StartState moves forward on its own. Every other state here waits for a server reply
    /// delivered through ReceiveEnterStateChange or the Handle_ methods.
    /// </summary>
    private void EnterStateUpate()
    {
        switch (EnterState)
        {
            case ENTER_STATE.StartState:
                ChangeEnterState(ENTER_STATE.ConnectState);
                break;
        }
    }

    public void ExitToLogin()
    {
    }

    /// <summary>
    /// The role-info upload reads GameData.Instance.playerInfo, so the player data must already be
    /// filled when login succeeds.
    /// </summary>
    private void EnterSuccessToEnterScene()
    {
        QueryPurchase();
        QueryPrice();
        SetSDKToolTips(true);
        SetChannelPlayerInfo();
        LoadingManager.Instance.StartLoadMainScene();
    }

    /// <summary>
    /// Entry point for the network layer. For example, passing EnterGameState immediately becomes
    /// LoginDataState, which resets the data mask.
    /// </summary>
    public void ReceiveEnterStateChange(ENTER_STATE targetState)
    {
        ChangeEnterState(targetState);
    }

    public void ReceiveServerList(string notice, List<SERVER_DATA> serverList)
    {
        UIStart.instance.ReceiveServersOK(notice, serverList);
    }

    private void ReceiveLoginSuccess()
    {
    }

    /// <summary>
    /// On the loading scene the player is sent back through channel login; in any other scene only
    /// a message box is shown.
    /// </summary>
    private void ReceiveSessionExpired()
    {
        if (LoadingManager.Instance.RecentSceneType == SCENE_TYPE.LoadingScene)
        {
            SetChannelLogin();
            return;
        }
        UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.提示), LSCManager.GetLS(LSInfo.登录失败));
    }

    /// <summary>
    /// Codes 1 and 2 map to localized texts; any other code passes an empty string to UIStart.
    /// </summary>
    public void ReceiveLoginErrorMsg(int errorMsg)
    {
        string result = string.Empty;
        switch (errorMsg)
        {
            case 1:
                result = LSCManager.GetLS(LSInfo.网络异常);
                break;
            case 2:
                result = LSCManager.GetLS(LSInfo.服务器维护中);
                break;
        }
        UIStart.instance.ReceiveLoginError(result);
    }

    /// <summary>
    /// Stores the link so the popup's click handler can open it through OpenVersionUpdate.
    /// </summary>
    public void ReceiveNewVersionMsg(string url)
    {
        mUpdateUrl = url;
        UIStart.instance.popUpPanel.PopUpSingleBtnMessageBox(LSCManager.GetLS(LSInfo.版本升级), LSCManager.GetLS(LSInfo.请更新至最新游戏版本));
        UIStart.instance.popUpPanel.RegisterClickEvent((Action)delegate
        {
            OpenVersionUpdate();
        });
    }

    /// <summary>
    /// Maps enter errors 1, 2, 4 and 5 to localized texts. Any other code gives an empty message,
    /// which still ends the enter sequence.
    /// </summary>
    public void ReceiveEnterErrorMsg(int errorMsg)
    {
        string empty = string.Empty;
        switch (errorMsg)
        {
            case 1:
                empty = LSCManager.GetLS(LSInfo.帐号或密码错误);
                break;
            case 2:
                empty = LSCManager.GetLS(LSInfo.登录失败);
                break;
            case 4:
                empty = LSCManager.GetLS(LSInfo.该用户被封停_请联系客服);
                break;
            case 5:
                empty = LSCManager.GetLS(LSInfo.服务器正在维护中);
                break;
        }
        ReceiveEnterErrorMsg(empty);
    }

    /// <summary>
    /// Ends the sequence through FinishState into ReadyState first, so EnterStateUpate will not
    /// reconnect. The text is shown only while the loading scene is current.
    /// </summary>
    public void ReceiveEnterErrorMsg(string errorMsg)
    {
        ChangeEnterState(ENTER_STATE.FinishState);
        if (LoadingManager.Instance.RecentSceneType == SCENE_TYPE.LoadingScene)
        {
            UIStart.instance.ReceiveEnterError(errorMsg);
        }
    }

    /// <summary>
    /// Sets the reason to 7 before mapping, so a disconnect that follows leaves the player in place
    /// instead of returning to the start scene. Mapping: -1 and -2 count as session expiry, -3
    /// becomes enter error 4, -4 becomes error 1, and anything else becomes error 2.
    /// </summary>
    public void Handle_LoginError(int errorID)
    {
        mDisconnectReason = 7;
        switch (errorID)
        {
            case -2:
            case -1:
                ReceiveSessionExpired();
                break;
            case -3:
                ReceiveEnterErrorMsg(4);
                break;
            case -4:
                ReceiveEnterErrorMsg(1);
                break;
            default:
                ReceiveEnterErrorMsg(2);
                break;
        }
    }

    /// <summary>
    /// Stores the server session, reports success with the current account type and covers the
    /// screen while the enter sequence continues.
    /// </summary>
    public void Handle_Session(C_LogInUserInfo logInUserInfo)
    {
        mSessionID = logInUserInfo.session;
        SetChannelUserInfo(logInUserInfo.userInfoJson);
        UIStart.instance.ReceiveEnterSuccess(mAccountType);
        LoadingManager.Instance.ManualShowBlackScreen();
    }

    /// <summary>
    /// Tells UIStart there is no character and fades out the black screen that Handle_Session
    /// showed.
    /// </summary>
    public void Handle_NoCharRet()
    {
        UIStart.instance.ReceiveNoChar();
        LoadingManager.Instance.ManualBlackScreenFadeOut();
    }

    public void Handle_EnterGameRet()
    {
    }

    /// <summary>
    /// Each login-data packet ORs its bit into the mask. Success fires when the value equals 1023,
    /// meaning bits 1, 2, 4 up to 512 have all arrived in any order. Repeating a flag changes
    /// nothing, and any bit above 512 would push the value past 1023, so the equality would not
    /// hold.
    /// </summary>
    public void Handle_ReceiveLoginData(int flag)
    {
        mLoginDataFlag |= flag;
        if (mLoginDataFlag == 1023)
        {
            ChangeEnterState(ENTER_STATE.LoignSuccessState);
        }
    }

    public void Handle_AAAlertRewardHalf()
    {
    }

    public void Handle_AAAlertRewardNone()
    {
    }

    /// <summary>
    /// Opens the URL stored by ReceiveNewVersionMsg; before that call it is null.
    /// </summary>
    public void OpenVersionUpdate()
    {
        Application.OpenURL(mUpdateUrl);
    }

    /// <summary>
    /// Starts the watchdog in GoodState with a fresh timer, and marks the socket healthy, which
    /// also clears mDisconnectReason.
    /// </summary>
    private void StartNetwork()
    {
        ChangeNetworkState(NETEX_STATE.GoodState);
        ChangeSocketState(SOCKETEX_STATE.GoodState);
    }

    /// <summary>
    /// Silence watchdog. With no server traffic it sends a probe after more than 5 s in GoodState
    /// (FindExState), moves to ThinkExState after 8 s more, and after 3 s more reaches
    /// ConfirmExState, which starts a relogin: about 16 s of silence in all. The other states have
    /// no timer here.
    /// </summary>
    private void NetworkStateUpdate()
    {
        switch (mNetExState)
        {
            case NETEX_STATE.GoodState:
                mNetTimer += Time.deltaTime;
                if (mNetTimer > 5f)
                {
                    ChangeNetworkState(NETEX_STATE.FindExState);
                }
                break;
            case NETEX_STATE.FindExState:
                mNetTimer += Time.deltaTime;
                if (mNetTimer > 8f)
                {
                    ChangeNetworkState(NETEX_STATE.ThinkExState);
                }
                break;
            case NETEX_STATE.ThinkExState:
                mNetTimer += Time.deltaTime;
                if (mNetTimer > 3f)
                {
                    ChangeNetworkState(NETEX_STATE.ConfirmExState);
                }
                break;
            case NETEX_STATE.ReadyState:
            case NETEX_STATE.ConfirmExState:
            case NETEX_STATE.ResumeNetState:
                break;
        }
    }

    /// <summary>
    /// Each timed state restarts mNetTimer so its threshold counts from entry. ResumeNetState turns
    /// straight into GoodState, so it never outlasts this call.
    /// </summary>
    private void ChangeNetworkState(NETEX_STATE targetState)
    {
        mNetExState = targetState;
        switch (mNetExState)
        {
            case NETEX_STATE.GoodState:
                mNetTimer = 0f;
                break;
            case NETEX_STATE.FindExState:
                mNetTimer = 0f;
                NetSender.instance.SEND_SERVER_TEST(mServerTestKey);
                break;
            case NETEX_STATE.ThinkExState:
                mNetTimer = 0f;
                break;
            case NETEX_STATE.ConfirmExState:
                // ConfirmExState has no timer branch, so the watchdog stays here until
                // StartNetwork or CloseNetworkCheck moves it.
                StartRelogin();
                break;
            case NETEX_STATE.ResumeNetState:
                ChangeNetworkState(NETEX_STATE.GoodState);
                break;
        }
    }

    /// <summary>
    /// ReadyState has no timer branch, so this pauses the watchdog until StartNetwork.
    /// </summary>
    private void CloseNetworkCheck()
    {
        ChangeNetworkState(NETEX_STATE.ReadyState);
    }

    /// <summary>
    /// After a disconnect enters SocketExState, just over 1 s passes before ConfirmExState decides
    /// what to do.
    /// </summary>
    private void SocketStateUpdate()
    {
        switch (mSocketState)
        {
            case SOCKETEX_STATE.SocketExState:
                mSocketTimer += Time.deltaTime;
                if (mSocketTimer > 1f)
                {
                    ChangeSocketState(SOCKETEX_STATE.ConfirmExState);
                }
                break;
            case SOCKETEX_STATE.GoodState:
            case SOCKETEX_STATE.ConfirmExState:
                break;
        }
    }

    private void ChangeSocketState(SOCKETEX_STATE targetState)
    {
        mSocketState = targetState;
        switch (targetState)
        {
            // A healthy socket forgets any earlier disconnect reason, so the next loss falls into
            // the default branch unless a reason is reported first.
            case SOCKETEX_STATE.GoodState:
                mDisconnectReason = 0;
                break;
            case SOCKETEX_STATE.SocketExState:
                mSocketTimer = 0f;
                break;
            // Reason 7, set by Handle_LoginError, keeps the current scene; 0, 1 to 6 and any other
            // value return to the start scene.
            case SOCKETEX_STATE.ConfirmExState:
                switch (mDisconnectReason)
                {
                    case 1:
                    case 2:
                    case 3:
                    case 4:
                    case 5:
                    case 6:
                        BackToStartScene();
                        break;
                    case 7:
                        break;
                    default:
                        BackToStartScene();
                        break;
                }
                break;
        }
    }

    /// <summary>
    /// Any message other than -1 shows the link is alive. It restarts the GoodState timer, or
    /// cancels a probe in progress by resuming to GoodState. In ConfirmExState a relogin has
    /// already started and the message changes nothing.
    /// </summary>
    public void ReceiveServerMsg(int msg)
    {
        if (msg != -1)
        {
            switch (mNetExState)
            {
                case NETEX_STATE.GoodState:
                    mNetTimer = 0f;
                    break;
                case NETEX_STATE.FindExState:
                    ChangeNetworkState(NETEX_STATE.ResumeNetState);
                    break;
                case NETEX_STATE.ThinkExState:
                    Debug.Log("ReceiveServerMsg NETEX_STATE.ThinkExState");
                    ChangeNetworkState(NETEX_STATE.ResumeNetState);
                    break;
            }
        }
    }

    /// <summary>
    /// Ignored once the watchdog is in ConfirmExState, because a relogin is under way. Otherwise
    /// the watchdog stops, reasons 1 to 3 confirm at once, and any other reason waits out the grace
    /// period first.
    /// </summary>
    public void ReceiveServerDisconnected()
    {
        if (mNetExState != NETEX_STATE.ConfirmExState)
        {
            CloseNetworkCheck();
            switch (mDisconnectReason)
            {
                case 1:
                case 2:
                case 3:
                    ChangeSocketState(SOCKETEX_STATE.ConfirmExState);
                    break;
                default:
                    ChangeSocketState(SOCKETEX_STATE.SocketExState);
                    break;
            }
        }
    }

    /// <summary>
    /// Read later by ReceiveServerDisconnected and ChangeSocketState, so it only steers the outcome
    /// if set before the disconnect notice arrives.
    /// </summary>
    public void ReceiveDisconnectReason(int reason)
    {
        mDisconnectReason = reason;
    }

    /// <summary>
    /// True while a relogin is pending, or while the socket state is at or after SocketExState in
    /// the enum's declared order.
    /// </summary>
    public bool CheckNetEx()
    {
        if (mNetExState != NETEX_STATE.ConfirmExState)
        {
            return mSocketState >= SOCKETEX_STATE.SocketExState;
        }
        return true;
    }

    /// <summary>
    /// Closes tooltips and lets LoadingManager show the loading screen and log in again.
    /// </summary>
    public void StartRelogin()
    {
        SetSDKToolTips(isOpen: false);
        LoadingManager.Instance.EnterLoadingScreenAndStartReLogIn();
    }

    /// <summary>
    /// On the loading scene it only closes tooltips; elsewhere LoadingManager returns to the start
    /// scene.
    /// </summary>
    public void BackToStartScene()
    {
        SetSDKToolTips(isOpen: false);
        if (LoadingManager.Instance.RecentSceneType != SCENE_TYPE.LoadingScene)
        {
            LoadingManager.Instance.BackToStartScene();
        }
    }

    /// <summary>
    /// ToLoadingState falls straight through to ClearState, which calls GameDataReset.
    /// </summary>
    private void ChangeReloginState(RELOGIN_STATE targetState)
    {
        mReloginState = targetState;
        switch (mReloginState)
        {
            case RELOGIN_STATE.ToLoadingState:
                Debug.LogError("ChangeReloginState RELOGIN_STATE.ToLoadingState");
                ChangeReloginState(RELOGIN_STATE.ClearState);
                break;
            case RELOGIN_STATE.ClearState:
                GameDataReset();
                Debug.LogError("ReloginManager.SET_RELOGIN_DATA");
                break;
        }
    }

    public void GameDataReset()
    {
    }

    private void ReceiveKeyDown()
    {
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            SetBackKeyDown();
        }
    }

    /// <summary>
    /// The first call records true; every later call returns that cached value.
    /// </summary>
    private bool ChannelInitCheck()
    {
        if (isChannelInitCheck)
        {
            return isChannelInitValue;
        }
        isChannelInitCheck = true;
        isChannelInitValue = true;
        return isChannelInitValue;
    }

    private void ChannelInit()
    {
        SetChannelInit();
        SetChannelDebug();
    }

    /// <summary>
    /// First step of a purchase. It keeps the goods details for ChannelPay and asks the server to
    /// create an order for one unit; the order id comes back through ReceiveChannelPayOrder.
    /// </summary>
    public void StartToPay(int goodsID, float goodsP, string goodsN, double inputVirtualCurrencyAmount)
    {
        RMB_GoodsID = goodsID;
        goodsPrice = goodsP;
        goodsName = goodsN;
        virtualCurrencyAmount = inputVirtualCurrencyAmount;
        NetSender.instance.SEND_ORDER_CREATE(goodsID, 1);
    }

    /// <summary>
    /// The ten-thousands part of goodsID picks the kind. Kind 2 is a month card, whose price and
    /// name are read from RechargeConfigManager by the remainder, replacing the StartToPay values;
    /// for example, 20003 gives kind 2 and key 3. Kind 1 and any other kind keep the stored price
    /// and name.
    /// </summary>
    public void ChannelPay(string orderID, int goodsID)
    {
        Debug.LogError("ChannelPay OrderID = " + orderID + " goodsID = " + goodsID);
        switch (goodsID / 10000)
        {
            case 1:
                break;
            case 2:
                {
                    RechargeConfigManager.MonthCardConfig monthCardConfig = RechargeConfigManager.monthCardConfigDic[goodsID % 10000];
                    goodsPrice = monthCardConfig.price;
                    goodsName = monthCardConfig.name;
                    break;
                }
        }
        string msg = string.Empty;
        PurchaseGoods(orderID, goodsID, goodsName, goodsPrice, GameData.Instance.playerInfo.ID, GameData.Instance.playerInfo.Name, GameDefine.SERVER_ID, msg);
    }

    /// <summary>
    /// Every purchase result callback ends here, hiding the waiting panel in whichever of the main
    /// or battle scene exists.
    /// </summary>
    private void EndPay()
    {
        LeaveWaitServerPanel();
    }

    public void ChannelConsumeGoods(int goodID)
    {
        ConsumeGoods(goodID);
    }

    public void ChannelFinsihPurchase(string billID)
    {
        FinsihPurchase(billID);
    }

    /// <summary>
    /// Fixed answers: payment is shown, while binding and sharing are reported as unavailable.
    /// </summary>
    public bool CheckShowPay()
    {
        return true;
    }

    /// <summary>
    /// Pairs the server order with the RMB_GoodsID from StartToPay. Another StartToPay before the
    /// order arrives would replace that id.
    /// </summary>
    public void ReceiveChannelPayOrder(string order)
    {
        mPurchaseOrderID = order;
        ChannelPay(order, RMB_GoodsID);
    }

    public void StartToBind(string msg)
    {
    }

    public void StartToBind()
    {
        SetChannelBind();
    }

    public bool CheckShowBind()
    {
        return false;
    }

    public void StartToShare()
    {
    }

    public bool CheckShowShare()
    {
        return false;
    }

    public bool CheckShowCanShare()
    {
        return false;
    }

    /// <summary>
    /// Keeps the callback for the channel's back-key confirmation, then asks the channel to show
    /// the text.
    /// </summary>
    public void StartToAlert(string tips, Action confirmAcion)
    {
        mConfirmAction = confirmAcion;
        ChannelShowAlert(tips);
    }

    /// <summary>
    /// Does nothing when no StartToAlert has stored a callback.
    /// </summary>
    private void DoAlertConfirmAction()
    {
        if (mConfirmAction != null)
        {
            mConfirmAction();
        }
    }

    private void SetChannelInit()
    {
        ChannelHMBT.Init();
    }

    /// <summary>
    /// Gets the current Android activity through com.unity3d.player.UnityPlayer and calls its Java
    /// Init method. It then requests the whole permissions array; the granted callback only logs,
    /// and the denied callback is empty.
    /// </summary>
    public static void GetPermissionsAndInit()
    {
        using (AndroidJavaClass androidJavaClass = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            using (AndroidJavaObject androidJavaObject = androidJavaClass.GetStatic<AndroidJavaObject>("currentActivity"))
            {
                Debug.LogError("@@GetPermissionsAndInit");
                androidJavaObject.Call("Init");
                CheckPermissions();
                AndroidPermissionsManager.RequestPermission(permissions, new AndroidPermissionCallback(delegate
                {
                    Debug.LogError("@@grantedPermission");
                }, delegate
                {
                }));
            }
        }
    }

    /// <summary>
    /// Returns true on any platform other than Android. On Android it logs and returns false at the
    /// first permission in permissionsForGoogle that is not granted.
    /// </summary>
    private static bool CheckPermissions()
    {
        if (Application.platform != RuntimePlatform.Android)
        {
            return true;
        }
        for (int i = 0; i < permissionsForGoogle.Length; i++)
        {
            if (!AndroidPermissionsManager.IsPermissionGranted(permissionsForGoogle[i]))
            {
                Debug.LogError("@@permissions[i]" + permissionsForGoogle[i]);
                return false;
            }
        }
        return true;
    }

    private void SetChannelDebug()
    {
    }

    private void SetChannelLogin()
    {
        ChannelHMBT.Login();
    }

    private void SetChannelUserInfo(string userInfo)
    {
    }

    public void SetSDKToolTips(bool isOpen)
    {
    }

    /// <summary>
    /// The float price is cast to int, dropping the fraction: 6.99 becomes 6. The last argument
    /// joins server id, user id, goods id and order id with '|', for example 5|1001|20003|A1. Name
    /// and VIP level come from GameData.
    /// </summary>
    private void PurchaseGoods(string orderID, int goodsID, string goodsName, float goodsPrice, int userID, string userName, int serverID, string msg)
    {
        ChannelHMBT.PurchaseGoods((int)goodsPrice, serverID.ToString(), GameData.Instance.playerInfo.Name, GameData.Instance.playerInfo.vipLevel.ToString(), goodsID, goodsName, orderID, serverID + "|" + userID + "|" + goodsID + "|" + orderID);
    }

    /// <summary>
    /// Uploads the role under the event name "EnterServer", using the server id and name from
    /// GameDefine.
    /// </summary>
    private void SetChannelPlayerInfo()
    {
        ChannelHMBT.UploadRoleInfo("EnterServer", GameData.Instance.playerInfo.ID.ToString(), GameData.Instance.playerInfo.Name, GameDefine.SERVER_ID.ToString(), GameData.Instance.playerInfo.vipLevel.ToString(), GameDefine.SERVER_NAME, string.Empty);
    }

    private void SetBackKeyDown()
    {
    }

    private void ConsumeGoods(int goodID)
    {
    }

    private void FinsihPurchase(string billID)
    {
    }

    private void QueryPurchase()
    {
    }

    private void QueryPrice()
    {
    }

    private void SetChannelBind()
    {
    }

    private bool ChannelShareCheck()
    {
        return false;
    }

    private void ChannelShowAlert(string tips)
    {
    }

    public void ChannelExitGame()
    {
    }

    private void SetChargeRequest(string orderID, string iapID, int goodsID)
    {
        Debug.LogError("TDGAVirtualCurrency.OnChargeRequest not implemented");
    }

    /// <summary>
    /// Passes the order id on to TDGAVirtualCurrency.OnChargeSuccess right after SetChargeRequest.
    /// </summary>
    private void SetChargeSuccess(string orderID)
    {
        TDGAVirtualCurrency.OnChargeSuccess(orderID);
    }

    private string GetChannelSessionID()
    {
        return string.Empty;
    }

    private string GetChannelUserName()
    {
        return string.Empty;
    }

    public bool GetChannelIsLogined()
    {
        return mIsSDKLogin;
    }

    /// <summary>
    /// Stores the token as the session without changing mIsSDKLogin.
    /// </summary>
    public void QH360_LoginEvent(string accessToken)
    {
        mSessionID = accessToken;
    }

    public void QH360_PayForCoinResult(string result)
    {
        EndPay();
    }

    public void QH360_KeyBackEvent()
    {
        Debug.LogError("QH360_KeyBackEvent");
    }

    public void QH360_KeyBackConfirm()
    {
        DoAlertConfirmAction();
    }

    public void QH360_AntiAddictionQueryResult(string result)
    {
    }

    /// <summary>
    /// Messages of this kind are "name|session". A message without '|' makes array[1] throw
    /// IndexOutOfRangeException. This handler leaves mIsSDKLogin unchanged.
    /// </summary>
    public void XY_LoginEvent(string msg)
    {
        string[] array = msg.Split('|');
        mUserName = array[0];
        mSessionID = array[1];
    }

    public void XY_LogoutEvent()
    {
        BackToStartScene();
    }

    public void XY_PurchaseCancel()
    {
        EndPay();
    }

    public void XY_PurchaseSuccess()
    {
        EndPay();
    }

    public void XY_PurchaseFailed()
    {
        EndPay();
    }

    public void XY_KeyBackEvent()
    {
    }

    public void XY_KeyBackConfirm()
    {
        DoAlertConfirmAction();
    }

    /// <summary>
    /// Channel initialisation immediately opens the channel login.
    /// </summary>
    public void BD91_InitEvent()
    {
        SetChannelLogin();
    }

    public void BD91_LoginEvent(string msg)
    {
        string[] array = msg.Split('|');
        mUserName = array[0];
        mSessionID = array[1];
        mIsSDKLogin = true;
    }

    /// <summary>
    /// Besides storing name and session, it refreshes the NetworkSys credentials before starting
    /// the relogin, so the new session is the one used.
    /// </summary>
    public void BD91_ReLoginSuccess(string msg)
    {
        string[] array = msg.Split('|');
        mUserName = array[0];
        mSessionID = array[1];
        mIsSDKLogin = true;
        NetworkSys.instance.SetAccountPassword(mAccountType, mAccount, mPassword, mUserName, mUserType, mSessionID, mExtraStr);
        StartRelogin();
    }

    public void BD91_ReLoginFailed()
    {
        BackToStartScene();
    }

    /// <summary>
    /// A result code of "0" also returns to the start scene after the panel closes.
    /// </summary>
    public void BD91_PurchaseCancel(string resultCode)
    {
        EndPay();
        if (resultCode == "0")
        {
            BackToStartScene();
        }
    }

    public void BD91_PurchaseSuccess()
    {
        EndPay();
    }

    /// <summary>
    /// A message of "0" also clears the login flag before returning to the start scene.
    /// </summary>
    public void BD91_PurchaseFailed(string msg)
    {
        EndPay();
        if (msg == "0")
        {
            mIsSDKLogin = false;
            BackToStartScene();
        }
    }

    public void BD91_KeyBackEvent()
    {
    }

    public void BD91_KeyBackConfirm()
    {
    }

    /// <summary>
    /// The whole message is the session and the user name is cleared.
    /// </summary>
    public void UC_LoginEvent(string msg)
    {
        mIsSDKLogin = true;
        mUserName = string.Empty;
        mSessionID = msg;
    }

    public void UC_LogoutEvent()
    {
        mIsSDKLogin = false;
        BackToStartScene();
    }

    public void UC_PurchaseCancel()
    {
        EndPay();
    }

    public void UC_PurchaseSuccess()
    {
        EndPay();
    }

    public void UC_PurchaseFailed()
    {
        EndPay();
    }

    public void XM_LoginEvent(string msg)
    {
        mIsSDKLogin = true;
        string[] array = msg.Split('|');
        mUserName = array[0];
        mSessionID = array[1];
    }

    public void XM_PurchaseCancel()
    {
        EndPay();
    }

    public void XM_PurchaseSuccess()
    {
        EndPay();
    }

    public void XM_PurchaseFailed()
    {
        EndPay();
    }

    /// <summary>
    /// Sets both the instance flag and the static one that Start restores. Only the name is taken,
    /// and the session is emptied.
    /// </summary>
    public void LIEB_LoginEvent(string msg)
    {
        mIsSDKLogin = true;
        mLIEBSDKIsLogin = true;
        string[] array = msg.Split('|');
        mUserName = array[0];
        mSessionID = string.Empty;
    }

    /// <summary>
    /// Clears both flags so a later GameMain does not restore the login in Start.
    /// </summary>
    public void LIEB_LogoutEvent()
    {
        mIsSDKLogin = false;
        mLIEBSDKIsLogin = false;
        BackToStartScene();
    }

    public void ReturnToStartScene()
    {
        BackToStartScene();
    }

    public void LIEB_PurchaseSuccess()
    {
        EndPay();
    }

    public void LIEB_PurchaseFailed()
    {
        EndPay();
    }

    public void MMY_LoginEvent(string msg)
    {
        mIsSDKLogin = true;
        string[] array = msg.Split('|');
        mUserName = array[0];
        mSessionID = array[1];
    }

    public void MMY_LogoutEvent()
    {
        mIsSDKLogin = false;
        BackToStartScene();
    }

    public void MMY_PurchaseSuccess()
    {
        EndPay();
    }

    public void MMY_PurchaseFailed()
    {
        EndPay();
    }

    public void CC_LoginEvent(string msg)
    {
        mIsSDKLogin = true;
        string[] array = msg.Split('|');
        mUserName = array[0];
        mSessionID = array[1];
    }

    public void CC_LogoutEvent()
    {
        mIsSDKLogin = false;
        BackToStartScene();
    }

    public void CC_PurchaseCancel()
    {
        EndPay();
    }

    public void CC_PurchaseSuccess()
    {
        EndPay();
    }

    public void CC_PurchaseFailed()
    {
        EndPay();
    }

    public void XW_LoginEvent(string msg)
    {
        Debug.Log("XW_LoginEvent");
        mIsSDKLogin = true;
        string[] array = msg.Split('|');
        mUserName = array[0];
        mSessionID = array[1];
    }

    public void XW_LogoutEvent()
    {
        mIsSDKLogin = false;
        BackToStartScene();
    }

    public void XW_PurchaseSuccess()
    {
        EndPay();
    }

    public void XW_PurchaseFailed()
    {
        EndPay();
    }

    public void XW_PurchaseCancel()
    {
        EndPay();
    }

    /// <summary>
    /// The whole message is the user name; mSessionID keeps whatever it held before.
    /// </summary>
    public void SW_LoginEvent(string msg)
    {
        mIsSDKLogin = true;
        mUserName = msg;
    }

    public void SW_Logout()
    {
        mIsSDKLogin = false;
        BackToStartScene();
    }

    public void SW_PurchaseSuccess()
    {
        EndPay();
    }

    public void SW_PurchaseFailed()
    {
        EndPay();
    }

    /// <summary>
    /// Takes only the first field, used as both the user name and ChannelJZ.uID; the session is
    /// left as it was.
    /// </summary>
    public void JZ_LoginEvent(string msg)
    {
        Debug.Log(msg);
        mIsSDKLogin = true;
        string[] array = msg.Split('|');
        mUserName = array[0];
        ChannelJZ.uID = array[0];
        Debug.LogError("ChannelJZ.uID = " + ChannelJZ.uID);
    }

    public void JZ_LogoutEvent()
    {
        mIsSDKLogin = false;
        BackToStartScene();
    }

    public void JZ_PurchaseCancel()
    {
        EndPay();
    }

    public void JZ_PurchaseSuccess()
    {
        EndPay();
    }

    public void JZ_PurchaseFailed()
    {
        EndPay();
    }

    /// <summary>
    /// Stores the message as the session only; the login flag is untouched.
    /// </summary>
    public void HW_LoginEvent(string msg)
    {
        mSessionID = msg;
    }

    public void HW_LogoutEvent()
    {
        BackToStartScene();
    }

    public void HW_PurchaseCancel()
    {
        EndPay();
    }

    public void HW_PurchaseSuccess()
    {
        EndPay();
    }

    public void HW_PurchaseFailed()
    {
        EndPay();
    }

    /// <summary>
    /// Also copies the user name into ChannelJL.playerID.
    /// </summary>
    public void JL_LoginEvent(string msg)
    {
        mIsSDKLogin = true;
        string[] array = msg.Split('|');
        mUserName = array[0];
        mSessionID = array[1];
        ChannelJL.playerID = mUserName;
    }

    public void JL_PurchaseCancel()
    {
        EndPay();
    }

    public void JL_PurchaseSuccess()
    {
        EndPay();
    }

    public void JL_PurchaseFailed()
    {
        EndPay();
    }

    /// <summary>
    /// The whole message is the session, with an empty user name.
    /// </summary>
    public void LX_LoginEvent(string msg)
    {
        mIsSDKLogin = true;
        mUserName = string.Empty;
        mSessionID = msg;
    }

    public void LX_PurchaseCancel()
    {
        EndPay();
    }

    public void LX_PurchaseSuccess()
    {
        EndPay();
    }

    public void LX_PurchaseFailed()
    {
        EndPay();
    }

    public void OPPO_LoginEvent(string msg)
    {
        mIsSDKLogin = true;
        string[] array = msg.Split('|');
        mUserName = array[0];
        mSessionID = array[1];
    }

    /// <summary>
    /// Shows the channel's text under a localized title through UIMain, while MZ_LoginError uses
    /// the UIStart popup panel.
    /// </summary>
    public void OPPO_LoginError(string msg)
    {
        UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.登陆失败), msg);
    }

    public void OPPO_PurchaseCancel()
    {
        EndPay();
    }

    public void OPPO_PurchaseSuccess()
    {
        EndPay();
    }

    public void OPPO_PurchaseFailed()
    {
        EndPay();
    }

    /// <summary>
    /// Expects six fields separated by "{}": user type, extra string, token (stored as both access
    /// token and session), pay token, pf and pf key. Fewer fields throw IndexOutOfRangeException.
    /// </summary>
    public void YYB_LoginEvent(string msg)
    {
        string[] array = Regex.Split(msg, "{}");
        mIsSDKLogin = true;
        mUserType = array[0];
        mExtraStr = array[1];
        mAccessToken = mSessionID = array[2];
        mPayToken = array[3];
        mPf = array[4];
        mPfKey = array[5];
        // User type "1" sets GameDefine.THIRD_PARTY_ID to 18 and "2" sets 16; any other value
        // leaves it unchanged.
        switch (mUserType)
        {
            case "1":
                GameDefine.THIRD_PARTY_ID = 18;
                break;
            case "2":
                GameDefine.THIRD_PARTY_ID = 16;
                break;
        }
        // The start screen is told only while the loading scene is current.
        if (LoadingManager.Instance.RecentSceneType == SCENE_TYPE.LoadingScene)
        {
            UIStart.instance.ReceiveSDKLoginOK();
        }
    }

    /// <summary>
    /// Same parsing and id choice as YYB_LoginEvent, but it neither sets the login flag nor
    /// notifies UIStart.
    /// </summary>
    public void YYB_RecoverSDKInfo(string msg)
    {
        string[] array = Regex.Split(msg, "{}");
        mUserType = array[0];
        mExtraStr = array[1];
        mAccessToken = mSessionID = array[2];
        mPayToken = array[3];
        mPf = array[4];
        mPfKey = array[5];
        switch (mUserType)
        {
            case "1":
                GameDefine.THIRD_PARTY_ID = 18;
                break;
            case "2":
                GameDefine.THIRD_PARTY_ID = 16;
                break;
        }
    }

    public void YYB_PurchaseCancel()
    {
        EndPay();
    }

    /// <summary>
    /// Expects seven "{}"-separated fields: url, open id, access token, pay token, pf, pf key and
    /// offer id. They go to the server with the order id from ReceiveChannelPayOrder. The message
    /// is split again for each field, giving the same array every time.
    /// </summary>
    public void YYB_PurchaseSuccess(string msg)
    {
        string url = Regex.Split(msg, "{}")[0];
        string openID = Regex.Split(msg, "{}")[1];
        string accessToken = Regex.Split(msg, "{}")[2];
        string payToken = Regex.Split(msg, "{}")[3];
        string pf = Regex.Split(msg, "{}")[4];
        string pfKey = Regex.Split(msg, "{}")[5];
        string offerId = Regex.Split(msg, "{}")[6];
        NetSender.instance.SEND_YYB_PAY_M(openID, accessToken, payToken, pf, pfKey, offerId, "1", url, mPurchaseOrderID);
        EndPay();
    }

    public void YYB_PurchaseFailed()
    {
        EndPay();
    }

    /// <summary>
    /// Also copies the user name into ChannelMZ.mUID.
    /// </summary>
    public void MZ_LoginEvent(string msg)
    {
        mIsSDKLogin = true;
        string[] array = msg.Split('|');
        mUserName = array[0];
        mSessionID = array[1];
        ChannelMZ.mUID = mUserName;
    }

    public void MZ_LoginError(string msg)
    {
        UIStart.instance.popUpPanel.PopUpSingleBtnMessageBox(LSCManager.GetLS(LSInfo.登陆失败), msg);
    }

    public void MZ_PurchaseCancel()
    {
        EndPay();
    }

    public void MZ_PurchaseSuccess()
    {
        EndPay();
    }

    public void MZ_PurchaseFailed()
    {
        EndPay();
    }

    /// <summary>
    /// The whole message is the session; the user name keeps its earlier value.
    /// </summary>
    public void VIVO_LoginEvent(string msg)
    {
        mSessionID = msg;
        mIsSDKLogin = true;
    }

    public void VIVO_PurchaseSuccess()
    {
        EndPay();
    }

    public void VIVO_PurchaseFailed()
    {
        EndPay();
    }

    public void WDJ_LoginEvent(string msg)
    {
        mIsSDKLogin = true;
        string[] array = msg.Split('|');
        mUserName = array[0];
        mSessionID = array[1];
    }

    public void WDJ_LogoutEvent()
    {
        mIsSDKLogin = false;
        BackToStartScene();
    }

    public void WDJ_PurchaseCancel()
    {
        EndPay();
    }

    public void WDJ_PurchaseSuccess()
    {
        EndPay();
    }

    public void WDJ_PurchaseFailed()
    {
        EndPay();
    }

    public void KP_LoginEvent(string msg)
    {
        mIsSDKLogin = true;
        mSessionID = msg;
    }

    public void KP_LogoutEvent()
    {
        mIsSDKLogin = false;
        BackToStartScene();
    }

    public void KP_PurchaseCancel()
    {
        EndPay();
    }

    public void KP_PurchaseSuccess()
    {
        EndPay();
    }

    public void KP_PurchaseFailed()
    {
        EndPay();
    }

    public void MYY_LoginEvent(string msg)
    {
        mIsSDKLogin = true;
        string[] array = msg.Split('|');
        mUserName = array[0];
        mSessionID = array[1];
    }

    public void MYY_LogoutEvent()
    {
        mIsSDKLogin = false;
        BackToStartScene();
    }

    public void MYY_PurchaseCancel()
    {
        EndPay();
    }

    public void MYY_PurchaseSuccess()
    {
        EndPay();
    }

    public void MYY_PurchaseFailed()
    {
        EndPay();
    }

    public void PAPA_LoginEvent(string msg)
    {
        mIsSDKLogin = true;
        string[] array = msg.Split('|');
        mUserName = array[0];
        mSessionID = array[1];
    }

    public void PAPA_LogoutEvent()
    {
        mIsSDKLogin = false;
        BackToStartScene();
    }

    public void PAPA_PurchaseCancel()
    {
        EndPay();
    }

    public void PAPA_PurchaseSuccess()
    {
        EndPay();
    }

    public void PAPA_PurchaseFailed()
    {
        EndPay();
    }

    public void SAYPLAY_LoginEvent(string msg)
    {
        mIsSDKLogin = true;
        string[] array = msg.Split('|');
        mUserName = array[0];
        mSessionID = array[1];
    }

    public void SAYPLAY_LogoutEvent()
    {
        mIsSDKLogin = false;
        BackToStartScene();
    }

    public void SAYPLAY_PurchaseEnd()
    {
        EndPay();
    }

    public void SY07073_LoginEvent(string msg)
    {
        mIsSDKLogin = true;
        string[] array = msg.Split('|');
        mUserName = array[0];
        mSessionID = array[1];
    }

    public void SY07073_LogoutEvent()
    {
        mIsSDKLogin = false;
        BackToStartScene();
    }

    public void SY07073_PurchaseCancel()
    {
        EndPay();
    }

    public void SY07073_PurchaseSuccess()
    {
        EndPay();
    }

    public void SY07073_PurchaseFailed()
    {
        EndPay();
    }

    public void IQIYI_LoginEvent(string msg)
    {
        mIsSDKLogin = true;
        string[] array = msg.Split('|');
        mUserName = array[0];
        mSessionID = array[1];
    }

    public void IQIYI_LogoutEvent()
    {
        mIsSDKLogin = false;
        BackToStartScene();
    }

    public void IQIYI_PurchaseCancel()
    {
        EndPay();
    }

    public void IQIYI_PurchaseSuccess()
    {
        EndPay();
    }

    public void IQIYI_PurchaseFailed()
    {
        EndPay();
    }

    /// <summary>
    /// Stores name and session without setting the login flag.
    /// </summary>
    public void YYH_LoginEvent(string msg)
    {
        string[] array = msg.Split('|');
        mUserName = array[0];
        mSessionID = array[1];
    }

    public void YYH_LogoutEvent()
    {
        BackToStartScene();
    }

    public void YYH_PurchaseCancel()
    {
        EndPay();
    }

    public void YYH_PurchaseSuccess()
    {
        EndPay();
    }

    public void YYH_PurchaseFailed()
    {
        EndPay();
    }

    public void DL_LoginEvent(string msg)
    {
        mIsSDKLogin = true;
        string[] array = msg.Split('|');
        mUserName = array[0];
        mSessionID = array[1];
    }

    public void DL_LogoutEvent()
    {
        mIsSDKLogin = false;
        BackToStartScene();
    }

    public void DL_PurchaseCancel()
    {
        EndPay();
    }

    public void DL_PurchaseSuccess()
    {
        EndPay();
    }

    public void DL_PurchaseFailed()
    {
        EndPay();
    }

    /// <summary>
    /// Only a login while mIsSDKLogin is false presses the enter button on the loading scene; later
    /// events just refresh name and session.
    /// </summary>
    public void PYW_LoginEvent(string msg)
    {
        string[] array = msg.Split('|');
        mUserName = array[0];
        mSessionID = array[1];
        if (!mIsSDKLogin)
        {
            mIsSDKLogin = true;
            if (LoadingManager.Instance.RecentSceneType == SCENE_TYPE.LoadingScene)
            {
                UIStart.instance.loginPartPanel.OnEnterBtnClick();
            }
        }
    }

    public void PYW_LogoutEvent()
    {
        mIsSDKLogin = false;
        BackToStartScene();
    }

    public void PYW_PurchaseSuccess()
    {
        EndPay();
    }

    public void PYW_PurchaseFailed()
    {
        EndPay();
    }

    public void GuoPan_LoginEvent(string msg)
    {
        mIsSDKLogin = true;
        string[] array = msg.Split('|');
        mUserName = array[0];
        mSessionID = array[1];
    }

    public void GuoPan_PurchaseSuccess()
    {
        EndPay();
    }

    public void GuoPan_PurchaseFailed()
    {
        EndPay();
    }

    public void TT_LoginEvent(string msg)
    {
        mIsSDKLogin = true;
        string[] array = msg.Split('|');
        mUserName = array[0];
        mSessionID = array[1];
    }

    public void TT_LogoutEvent()
    {
        mIsSDKLogin = false;
        BackToStartScene();
    }

    public void TT_PurchaseEnd()
    {
        EndPay();
    }

    public void YSHY_LoginEvent(string msg)
    {
        mIsSDKLogin = true;
        string[] array = msg.Split('|');
        mUserName = array[0];
        mSessionID = array[1];
    }

    public void YSHY_LogoutEvent()
    {
        mIsSDKLogin = false;
        BackToStartScene();
    }

    public void YSHY_PurchaseCancel()
    {
        EndPay();
    }

    public void YSHY_PurchaseSuccess()
    {
        EndPay();
    }

    public void YSHY_PurchaseFailed()
    {
        EndPay();
    }

    public void ITOOLS_LoginEvent(string msg)
    {
        mIsSDKLogin = true;
        string[] array = msg.Split('|');
        mUserName = array[0];
        mSessionID = array[1];
    }

    public void ITOOLS_LogoutEvent()
    {
        mIsSDKLogin = false;
        BackToStartScene();
    }

    public void ITOOLS_PurchaseCancel()
    {
        EndPay();
    }

    public void ITOOLS_PurchaseSuccess()
    {
        EndPay();
    }

    public void ITOOLS_PurchaseFailed()
    {
        EndPay();
    }

    /// <summary>
    /// The whole message is the user name and the session is emptied.
    /// </summary>
    public void DY_LoginEvent(string msg)
    {
        mIsSDKLogin = true;
        mUserName = msg;
        mSessionID = string.Empty;
    }

    public void DY_LogoutEvent()
    {
        mIsSDKLogin = false;
        BackToStartScene();
    }

    public void DY_PurchaseCancel()
    {
        EndPay();
    }

    public void DY_PurchaseSuccess()
    {
        EndPay();
    }

    public void DY_PurchaseFailed()
    {
        EndPay();
    }

    public void GFan_LoginEvent(string msg)
    {
        mIsSDKLogin = true;
        string[] array = msg.Split('|');
        mUserName = array[0];
        mSessionID = array[1];
    }

    public void GFan_PurchaseSuccess()
    {
        EndPay();
    }

    public void GFan_PurchaseFailed()
    {
        EndPay();
    }

    public void HM_LoginEvent(string msg)
    {
        mIsSDKLogin = true;
        string[] array = msg.Split('|');
        mUserName = array[0];
        mSessionID = array[1];
    }

    /// <summary>
    /// Goes through the static instance, which is this object as long as no later GameMain has
    /// awoken.
    /// </summary>
    public void HM_Logout()
    {
        mIsSDKLogin = false;
        instance.BackToStartScene();
    }

    public void HM_AlreadyLogin()
    {
        mIsSDKLogin = true;
    }

    public void HM_PurchaseSuccess()
    {
        EndPay();
    }

    public void HM_PurchaseFailed()
    {
        EndPay();
    }

    /// <summary>
    /// Takes the session from the third field and skips the second, so the message needs at least
    /// three '|'-separated parts.
    /// </summary>
    public void HMBT_LoginEvent(string msg)
    {
        mIsSDKLogin = true;
        string[] array = msg.Split('|');
        mUserName = array[0];
        mSessionID = array[2];
    }

    /// <summary>
    /// Also clears the static flag so Start in a new GameMain does not restore the login.
    /// </summary>
    public void HMBT_LogoutEvent()
    {
        mIsSDKLogin = false;
        mLIEBSDKIsLogin = false;
        BackToStartScene();
    }

    public void HMBT_PurchaseCancel()
    {
        EndPay();
    }

    public void HMBT_PurchaseSuccess()
    {
        EndPay();
    }

    public void HMBT_PurchaseFailed()
    {
        EndPay();
    }

    public void LL_LoginEvent(string msg)
    {
        mIsSDKLogin = true;
        mUserName = string.Empty;
        mSessionID = msg;
    }

    public void LL_LogoutEvent()
    {
        mIsSDKLogin = false;
        BackToStartScene();
    }

    public void LL_PurchaseCancel()
    {
        EndPay();
    }

    public void LL_PurchaseSuccess()
    {
        EndPay();
    }

    public void LL_PurchaseFailed()
    {
        EndPay();
    }

    public void KAOPU_LoginEvent(string msg)
    {
        mIsSDKLogin = true;
        string[] array = msg.Split('|');
        mUserName = array[0];
        mSessionID = array[1];
    }

    public void KAOPU_LogoutEvent()
    {
        mIsSDKLogin = false;
        BackToStartScene();
    }

    public void KAOPU_PurchaseCancel()
    {
        EndPay();
    }

    public void KAOPU_PurchaseSuccess()
    {
        EndPay();
    }

    public void KAOPU_PurchaseFailed()
    {
        EndPay();
    }

    /// <summary>
    /// The whole message is the user name and the session is emptied.
    /// </summary>
    public void QS_LoginEvent(string msg)
    {
        mIsSDKLogin = true;
        mUserName = msg;
        mSessionID = string.Empty;
    }

    public void QS_LogoutEvent()
    {
        mIsSDKLogin = false;
        BackToStartScene();
    }

    public void QS_PurchaseCancel()
    {
        EndPay();
    }

    public void QS_PurchaseSuccess()
    {
        EndPay();
    }

    public void QS_PurchaseFailed()
    {
        EndPay();
    }

    public void CB_LoginEvent(string msg)
    {
        mIsSDKLogin = true;
        string[] array = msg.Split('|');
        mUserName = array[0];
        mSessionID = array[1];
    }

    public void CB_Logout()
    {
        mIsSDKLogin = false;
        instance.BackToStartScene();
    }

    public void CB_PurchaseSuccess()
    {
        EndPay();
    }

    public void CB_PurchaseFailed()
    {
        EndPay();
    }

    public void TWMC_LoginEvent(string msg)
    {
        mIsSDKLogin = true;
        string[] array = msg.Split('|');
        mUserName = array[0];
        mSessionID = array[1];
    }

    public void TWMC_LoginError()
    {
    }

    public void TWMC_PurchaseSuccess()
    {
        EndPay();
    }

    public void TWMC_PurchaseFailed()
    {
        EndPay();
    }

    public void APPLE_CannelPurchase()
    {
        EndPay();
    }

    /// <summary>
    /// Expects "goodsID|iapID|orderID|receipt". The receipt is validated with the server order id,
    /// the panel closes, and the bill is recorded under the channel's orderID.
    /// </summary>
    public void APPLE_FinishedPurchase(string msg)
    {
        string[] array = msg.Split('|');
        // int.Parse throws FormatException when the first field is not an integer.
        int goodsID = int.Parse(array[0]);
        string iapID = array[1];
        string orderID = array[2];
        string receipt = array[3];
        // Validation type 1 sends the receipt together with mPurchaseOrderID, not the orderID
        // field.
        NetSender.instance.SEND_RECEIPT_VALIDATING(1, receipt, mPurchaseOrderID, string.Empty);
        EndPay();
        // Stored value is "receipt|serverOrderId", joining the receipt with mPurchaseOrderID.
        BillManager.ReceiveBill(orderID, receipt + "|" + mPurchaseOrderID);
    }

    public void APPLE_ReceiveGoodsPrice(string msg)
    {
    }

    /// <summary>
    /// Takes only the user name; the session is left as it was.
    /// </summary>
    public void IOS_BD91_LoginEvent(string msg)
    {
        mIsSDKLogin = true;
        string[] array = msg.Split('|');
        mUserName = array[0];
    }

    public void IOS_XY_LoginEvent(string msg)
    {
        mIsSDKLogin = true;
        string[] array = msg.Split('|');
        mUserName = array[0];
        mSessionID = array[1];
    }

    public void IOS_XY_LogoutEvent(string msg)
    {
        mIsSDKLogin = false;
        BackToStartScene();
    }

    public void IOS_XY_PurchaseCancel()
    {
        EndPay();
    }

    public void IOS_XY_PurchaseSuccess()
    {
        EndPay();
    }

    public void IOS_XY_PurchaseFailed()
    {
        EndPay();
    }

    public void SFT_PurchaseCancel()
    {
        EndPay();
    }

    public void SFT_PurchaseSuccess()
    {
        EndPay();
    }

    public void SFT_PurchaseFailed()
    {
        EndPay();
    }

    public void AB_PurchaseCancel()
    {
        EndPay();
    }

    public void AB_PurchaseSuccess()
    {
        EndPay();
    }

    public void AB_PurchaseFailed()
    {
        EndPay();
    }

    public void ANZHI_LoginEvent(string msg)
    {
        mIsSDKLogin = true;
        string[] array = msg.Split('|');
        mUserName = array[0];
        mSessionID = array[1];
    }

    public void ANZHI_LogoutEvent()
    {
        mIsSDKLogin = false;
        BackToStartScene();
    }

    /// <summary>
    /// Also presses the enter button at once, so entering starts without further input.
    /// </summary>
    public void CX_LoginEvent(string msg)
    {
        mIsSDKLogin = true;
        mUserName = msg;
        mSessionID = string.Empty;
        UIStart.instance.loginPartPanel.OnEnterBtnClick();
    }

    /// <summary>
    /// Clears the flag but stays in the current scene.
    /// </summary>
    public void CX_LogoutEvent()
    {
        mIsSDKLogin = false;
    }

    /// <summary>
    /// Expects "name|session|userType" and sets the login flag after storing all three.
    /// </summary>
    public void GP_LoginEvent(string msg)
    {
        string[] array = msg.Split('|');
        mUserName = array[0];
        mSessionID = array[1];
        mUserType = array[2];
        mIsSDKLogin = true;
    }

    /// <summary>
    /// Same three fields as GP_LoginEvent, but the login flag is not changed.
    /// </summary>
    public void GP_BindEvent(string msg)
    {
        string[] array = msg.Split('|');
        mUserName = array[0];
        mSessionID = array[1];
        mUserType = array[2];
    }

    public void GP_CannelPurchase()
    {
        EndPay();
    }

    /// <summary>
    /// Expects six "{}"-separated fields: order JSON, signature, signature algorithm, order id, iap
    /// id and goods id. The last must parse as an integer or int.Parse throws before anything is
    /// sent.
    /// </summary>
    public void GP_FinishedPurchase(string msg)
    {
        string[] array = Regex.Split(msg, "{}");
        string orderDataJson = array[0];
        string signature = array[1];
        string signatureAlgorithm = array[2];
        string orderID = array[3];
        string iapID = array[4];
        int goodsID = int.Parse(array[5]);
        SetChargeRequest(orderID, iapID, goodsID);
        SetChargeSuccess(orderID);
        Debug.LogError("msg = " + msg);
        Debug.LogError("json = " + orderDataJson + " sig = " + signature + " key = " + signatureAlgorithm);
        // Validation type 2 sends order JSON, signature and algorithm; the order id is used only
        // by the charge calls above.
        NetSender.instance.SEND_RECEIPT_VALIDATING(2, orderDataJson, signature, signatureAlgorithm);
        EndPay();
    }

    public void GP_ReceiveGoodsPrice(string msg)
    {
        string[] array = msg.Split('|');
    }

    public void GP_KeyBackConfirm()
    {
        DoAlertConfirmAction();
    }

    /// <summary>
    /// The whole message is the session, and the enter button is pressed at once.
    /// </summary>
    public void IOS_SNS_LoginEvent(string msg)
    {
        mIsSDKLogin = true;
        Debug.Log("IOS_SNS_LoginEvent!");
        mSessionID = msg;
        UIStart.instance.loginPartPanel.OnEnterBtnClick();
    }

    public void IOS_SNS_LogoutEvent()
    {
        mIsSDKLogin = false;
        BackToStartScene();
    }

    public void IOS_SNS_PurchaseCancel()
    {
        EndPay();
    }

    /// <summary>
    /// Same "goodsID|iapID|orderID|receipt" handling as APPLE_FinishedPurchase.
    /// </summary>
    public void IOS_SNS_PurchaseSuccess(string msg)
    {
        string[] array = msg.Split('|');
        int goodsID = int.Parse(array[0]);
        string iapID = array[1];
        string orderID = array[2];
        string receipt = array[3];
        NetSender.instance.SEND_RECEIPT_VALIDATING(1, receipt, mPurchaseOrderID, string.Empty);
        EndPay();
        BillManager.ReceiveBill(orderID, receipt + "|" + mPurchaseOrderID);
    }

    public void IOS_SNS_PurchaseFailed()
    {
        EndPay();
    }

    /// <summary>
    /// Shows the waiting panel in the main scene, the battle scene, or both, depending on which
    /// scene objects exist.
    /// </summary>
    public void EnterWaitServerPanel()
    {
        if (LoadingManager.Instance.mainSceneGO != null)
        {
            LoadingManager.Instance.mainSceneGO.GetComponent<UIMain>().waitingServerPanel.GetComponent<WaitingServerPanel>().Show();
        }
        if (LoadingManager.Instance.battleSceneGO != null)
        {
            LoadingManager.Instance.battleSceneGO.GetComponent<BattleManager>().waitingServerPanel.GetComponent<WaitingServerPanel>().Show();
        }
    }

    /// <summary>
    /// Mirror of EnterWaitServerPanel; hides the same panels.
    /// </summary>
    public void LeaveWaitServerPanel()
    {
        if (LoadingManager.Instance.mainSceneGO != null)
        {
            LoadingManager.Instance.mainSceneGO.GetComponent<UIMain>().waitingServerPanel.GetComponent<WaitingServerPanel>().Hide();
        }
        if (LoadingManager.Instance.battleSceneGO != null)
        {
            LoadingManager.Instance.battleSceneGO.GetComponent<BattleManager>().waitingServerPanel.GetComponent<WaitingServerPanel>().Hide();
        }
    }

    public void ApplySEVolume()
    {
        NGUITools.soundVolume = SEVolume;
    }

    /// <summary>
    /// Any nonzero setting gives a fixed volume of 0.2 and zero mutes. For example, both 0.5 and 1
    /// play at 0.2.
    /// </summary>
    public void ApplyMusicVolume()
    {
        if (MusicVolume != 0f)
        {
            bgmAudioSource.volume = 0.2f;
        }
        else
        {
            bgmAudioSource.volume = 0f;
        }
    }

    /// <summary>
    /// Random.Range with int bounds excludes the upper bound, so every index from 0 to Length - 1
    /// can be chosen.
    /// </summary>
    public void PlayLoadingMusic()
    {
        if (bgmLoading != null && bgmLoading.Length > 0)
        {
            int num = UnityEngine.Random.Range(0, bgmLoading.Length);
            bgmAudioSource.clip = bgmLoading[num];
            bgmAudioSource.Play();
        }
    }

    /// <summary>
    /// Calling Play on the source starts the clip from its beginning, even if the same clip was
    /// already playing.
    /// </summary>
    public void PlayLoginMusic()
    {
        bgmAudioSource.clip = bgmLogin;
        bgmAudioSource.Play();
    }

    public void PlayMainMusic()
    {
        bgmAudioSource.clip = bgmMain;
        bgmAudioSource.Play();
    }

    public void PlayBattleMusic()
    {
        bgmAudioSource.clip = bgmBattle;
        bgmAudioSource.Play();
    }
}
