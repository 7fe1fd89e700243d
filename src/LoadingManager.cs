/*
 * Runs scene transitions from one persistent object that stays alive across level loads. Each
 * StartLoad… entry records the target scene type and sets startToLoad, which makes later entry
 * calls return at once until the transition ends. StartLoadScene fades in a black cover with a
 * random tip, waits one second, clears battle state if the last scene was a stage, then loads the
 * level asynchronously and sets loadingFinished. Update polls these flags, runs the matching
 * AfterLoad… step to activate one UI root and hide the others, then fades the cover out. Three
 * battle entries first wait for the main UI to report that its atlases are unloaded. The class
 * also holds preview models shown on a model camera.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Collections;

public class LoadingManager : MonoBehaviour
{
    /// <summary>
    /// Set in Awake, so if several instances exist, the one that woke last is returned by Instance.
    /// </summary>
    private static LoadingManager instance;

    /// <summary>
    /// Stage kind chosen by the battle entry call; AfterLoadBattleScene hands it to BattleManager
    /// and branches on it.
    /// </summary>
    BattleStageType targetBattleStageType;
    public PeakBattleType recentPeakBattleType;
    /// <summary>
    /// Scene name held during the atlas-unload wait; Update passes it to StartLoadScene once
    /// unloadFinished is set.
    /// </summary>
    string targetSceneNameCache;
    /// <summary>
    /// Background later passed to InitSceneSetting; the normal, boss and DMode boss entries store
    /// the caller's name, every other battle entry stores "BattleScene".
    /// </summary>
    string targetSceneBgCache;
    /// <summary>
    /// Handed to UIMain.Init after the main scene loads; public, so other code can read or change
    /// it before that.
    /// </summary>
    public FadeToAfterLoadMainScene targetPanelAfterLoadToMainScene = FadeToAfterLoadMainScene.None;

    /// <summary>
    /// True from an accepted entry call until Update runs the after-load step; every entry returns
    /// early while it is set, so requests made during a transition are dropped, not queued.
    /// </summary>
    bool startToLoad = false;
    /// <summary>
    /// Set by the loading coroutine when the level is ready, or at once when the requested level is
    /// already the loaded one.
    /// </summary>
    bool loadingFinished = false;

    /// <summary>
    /// Unload handshake used only by the normal, boss and DMode boss entries; the scene load waits
    /// until both flags are true.
    /// </summary>
    bool startToUnload = false;
    bool unloadFinished = false;

    /// <summary>
    /// Scene type of the last completed transition; ClearCurrentScene and RecentSceneType read it,
    /// and it changes only after the after-load step.
    /// </summary>
    SCENE_TYPE mLastSceneType = SCENE_TYPE.MainScene;
    /// <summary>
    /// Chooses which AfterLoad… step Update runs and whether OnFadeOutFinished resumes battle.
    /// </summary>
    SCENE_TYPE mTargetSceneType = SCENE_TYPE.MainScene;

    /// <summary>
    /// Persistent UI roots; at most one is active after a transition, and AfterLoadStartScene
    /// destroys all three.
    /// </summary>
    public GameObject mainSceneGO;
    public GameObject battleSceneGO;
    public GameObject peakBattleSceneGO;
    public GameObject loadingBlackScreen;
    public UILabel tipsLabelOnLoadingBlackScreen;
    public GameObject cameraOnLoadingBlackScreen;
    /// <summary>
    /// Guards against a second fade-in; cleared at the start of a fade-out so OnFadeOutFinished can
    /// tell whether a new fade-in began meanwhile.
    /// </summary>
    bool inBlackScreen = false;

    public Transform modelPositionTransform;
    GameObject existingModel;
    /// <summary>
    /// Parallel stacks: each push and pop touches both, so a name always comes back with its own
    /// offset.
    /// </summary>
    Stack<string> characterPrefabNameStack = new Stack<string>();
    Stack<float> YOffsetStack = new Stack<float>();

    public Transform modelPositionTransformForFirstCharge;
    public GameObject existingImperius;
    public GameObject existingLeah;
    public GameObject existingBarr;
    /// <summary>
    /// Stops CreateModelForFirstCharge from spawning a second model until
    /// DestroyModelForFirstCharge resets it.
    /// </summary>
    bool alreadyCreatedModel = false;


    public Skybox targetSkyBoxOnModelCamera;

    public Material skyBoxMaterialForNormal;
    public Material skyBoxMaterialForCave;

    /// <summary>
    /// Awake runs before any Start, so other objects can reach Instance from their own Start.
    /// </summary>
    void Awake()
    {
        instance = this;
    }
    void Start()
    {
        // Keeps the manager and the black cover alive while LoadLevelAsync replaces the scene.
        DontDestroyOnLoad(gameObject);
        DontDestroyOnLoad(loadingBlackScreen);
    }

    // Update is called once per frame
    void Update()
    {
        // Both flags are reset in this block, so the after-load step runs once per transition.
        if (startToLoad && loadingFinished)
        {


            if (mTargetSceneType == SCENE_TYPE.MainScene)
            {
                AfterLoadMainScene();
            }
            else if (mTargetSceneType == SCENE_TYPE.StageScene)
            {
                AfterLoadBattleScene();
            }
            else if (mTargetSceneType == SCENE_TYPE.LoadingScene)
            {
                AfterLoadStartScene();
            }
            else if (mTargetSceneType == SCENE_TYPE.PeakScene)
            {
                AfterLoadPeakScene();
            }


            // Clearing the flags here lets a new entry call start while the cover is still fading
            // out.
            loadingFinished = false;
            startToLoad = false;

            // Recorded before the fade-out so the next ClearCurrentScene sees the scene just
            // entered.
            mLastSceneType = mTargetSceneType;

            StartCoroutine(DelayedHideBlackLoadingScreen());
       
        }

        // The atlas unload has finished, so the cached battle scene load starts now; startToLoad
        // stays true throughout.
        if (startToUnload && unloadFinished)
        {
            startToUnload = false;
            unloadFinished = false;
            StartLoadScene(targetSceneNameCache);
        }
    }

    public static LoadingManager Instance
    {
        get { return instance; }
    }

    /// <summary>
    /// Returns the completed scene type, so during a load it still reports the scene being left.
    /// </summary>
    public SCENE_TYPE RecentSceneType
    {
        get { return mLastSceneType; }
    }

    //==================================================================
    //================START LOAD=======================================
    //==================================================================

    public void StartLoadMainSceneFadeToGuildBoss()
    {
        StartLoadMainScene(FadeToAfterLoadMainScene.GuildBossState);
    }

    public void StartLoadMainScene()
    {
        StartLoadMainScene(FadeToAfterLoadMainScene.None);
    }

    /// <summary>
    /// Any running battle is paused with the LeaveBattle reason before the load starts.
    /// </summary>
    public void StartLoadMainScene(FadeToAfterLoadMainScene targetPanel)
    {
        if (startToLoad)
        {
            return;
        }

        if (BattleManager.Instance != null)
        {
            BattleManager.Instance.Pause(BattleBlockingReason.LeaveBattle);
        }

        targetPanelAfterLoadToMainScene = targetPanel;

        mTargetSceneType = SCENE_TYPE.MainScene;
        startToLoad = true;

        GameMain.instance.PlayLoadingMusic();

        // Outside asset-bundle mode, the full "MainScene" is loaded only until the UIMain root
        // exists, because AfterLoadMainScene finds that root in it; afterwards the empty scene is
        // enough since the persistent root is reused. In asset-bundle mode the root is built by
        // HelperTools.NewUI, so the empty scene is always used.
        if (!GameDefine.assetbundleMode)
        {
            if (mainSceneGO == null)
            {
                StartLoadScene("MainScene");
            }
            else
            {
                StartLoadScene("MainScene_Empty");
            }
        }
        else
        {
            StartLoadScene("MainScene_Empty");
        }
    }

    /// <summary>
    /// UIMainStartUnload and UIMainUnloadFinished form the handshake Update waits on before a
    /// battle load.
    /// </summary>
    public void UIMainStartUnload()
    {
        unloadFinished = false;
    }

    public void UIMainUnloadFinished()
    {
        unloadFinished = true;
    }

    /// <summary>
    /// Does not load right away: it arms the unload handshake and starts UIMain's atlas unload, or
    /// marks the unload done when there is no UIMain, so Update starts the load next frame.
    /// </summary>
    public void StartLoadBattleScene(string targetSceneBgName)
    {
        if (startToLoad)
        {
            return;
        }

        mTargetSceneType = SCENE_TYPE.StageScene;
        targetBattleStageType = BattleStageType.NormalStage;
        startToLoad = true;

        GameMain.instance.PlayLoadingMusic();

        loadingFinished = false;

        targetSceneNameCache = "BattleScene";
        targetSceneBgCache = targetSceneBgName;

        startToUnload = true;
        unloadFinished = false;
        if (UIMain.Instance != null)
        {
            StartCoroutine(UIMain.Instance.UnloadUIAtlas());
        }
        else
        {
            unloadFinished = true;
        }
    }

    /// <summary>
    /// Same path as StartLoadBattleScene; only the stored stage type differs.
    /// </summary>
    public void StartLoadBattleSceneForBoss(string targetSceneBgName)
    {
        if (startToLoad)
        {
            return;
        }

        mTargetSceneType = SCENE_TYPE.StageScene;
        targetBattleStageType = BattleStageType.BossStage;
        startToLoad = true;

        GameMain.instance.PlayLoadingMusic();

        loadingFinished = false;

        targetSceneNameCache = "BattleScene";
        targetSceneBgCache = targetSceneBgName;

        startToUnload = true;
        unloadFinished = false;
        if (UIMain.Instance != null)
        {
            StartCoroutine(UIMain.Instance.UnloadUIAtlas());
        }
        else
        {
            unloadFinished = true;
        }
    }

    /// <summary>
    /// Same path as StartLoadBattleScene, storing the DMode boss stage type.
    /// </summary>
    public void StartLoadBattleSceneForDModeBoss(string targetSceneBgName)
    {
        if (startToLoad)
        {
            return;
        }

        mTargetSceneType = SCENE_TYPE.StageScene;
        targetBattleStageType = BattleStageType.DModeBossStage;
        startToLoad = true;

        GameMain.instance.PlayLoadingMusic();

        loadingFinished = false;

        targetSceneNameCache = "BattleScene";
        targetSceneBgCache = targetSceneBgName;

        startToUnload = true;
        unloadFinished = false;
        if (UIMain.Instance != null)
        {
            StartCoroutine(UIMain.Instance.UnloadUIAtlas());
        }
        else
        {
            unloadFinished = true;
        }
    }

    /// <summary>
    /// This and the entries below skip the atlas unload, load straight away, and store
    /// "BattleScene" as the background instead of targetSceneBgName.
    /// </summary>
    public void StartLoadBattleSceneForGoblinBattle(string targetSceneBgName)
    {
        if (startToLoad)
        {
            return;
        }

        mTargetSceneType = SCENE_TYPE.StageScene;
        targetBattleStageType = BattleStageType.GoblinBattleStage;
        startToLoad = true;

        GameMain.instance.PlayLoadingMusic();

        targetSceneBgCache = "BattleScene";

        targetSceneNameCache = "BattleScene";
        StartLoadScene(targetSceneNameCache);
    }

    public void StartLoadBattleSceneForLadder(string targetSceneBgName)
    {
        if (startToLoad)
        {
            return;
        }

        mTargetSceneType = SCENE_TYPE.StageScene;
        targetBattleStageType = BattleStageType.LadderStage;
        startToLoad = true;

        GameMain.instance.PlayLoadingMusic();

        targetSceneBgCache = "BattleScene";

        targetSceneNameCache = "BattleScene";
        StartLoadScene(targetSceneNameCache);
    }

    public void StartLoadBattleSceneForSkillBattle(string targetSceneBgName)
    {
        if (startToLoad)
        {
            return;
        }

        mTargetSceneType = SCENE_TYPE.StageScene;
        targetBattleStageType = BattleStageType.SkillBattle;
        startToLoad = true;

        GameMain.instance.PlayLoadingMusic();

        targetSceneBgCache = "BattleScene";

        targetSceneNameCache = "BattleScene";
        StartLoadScene(targetSceneNameCache);
    }

    public void StartLoadBattleSceneForSecretPlace(string targetSceneBgName)
    {
        if (startToLoad)
        {
            return;
        }

        mTargetSceneType = SCENE_TYPE.StageScene;
        targetBattleStageType = BattleStageType.SecretPlace;
        startToLoad = true;

        GameMain.instance.PlayLoadingMusic();

        targetSceneBgCache = "BattleScene";

        targetSceneNameCache = "BattleScene";
        StartLoadScene(targetSceneNameCache);
    }

    public void StartLoadBattleSceneForWantedBoss(string targetSceneBgName)
    {
        if (startToLoad)
        {
            return;
        }

        mTargetSceneType = SCENE_TYPE.StageScene;
        targetBattleStageType = BattleStageType.WantedStage;
        startToLoad = true;

        GameMain.instance.PlayLoadingMusic();

        targetSceneBgCache = "BattleScene";

        targetSceneNameCache = "BattleScene";
        StartLoadScene(targetSceneNameCache);
    }

    public void StartLoadBattleSceneForGuildBoss(string targetSceneBgName)
    {
        if (startToLoad)
        {
            return;
        }

        mTargetSceneType = SCENE_TYPE.StageScene;
        targetBattleStageType = BattleStageType.GuildBoss;
        startToLoad = true;

        GameMain.instance.PlayLoadingMusic();

        targetSceneBgCache = "BattleScene";

        targetSceneNameCache = "BattleScene";
        StartLoadScene(targetSceneNameCache);
    }

    public void StartLoadBattleSceneForPreaching(string targetSceneBgName)
    {
        if (startToLoad)
        {
            return;
        }

        mTargetSceneType = SCENE_TYPE.StageScene;
        targetBattleStageType = BattleStageType.PreachingBattle;
        startToLoad = true;

        GameMain.instance.PlayLoadingMusic();

        targetSceneBgCache = "BattleScene";

        targetSceneNameCache = "BattleScene";
        StartLoadScene(targetSceneNameCache);
    }

    public void StartLoadBattleSceneForSurvivorTrial(string targetSceneBgName)
    {
        if (startToLoad)
        {
            return;
        }

        mTargetSceneType = SCENE_TYPE.StageScene;
        targetBattleStageType = BattleStageType.SurvivorTrial;
        startToLoad = true;

        GameMain.instance.PlayLoadingMusic();

        targetSceneBgCache = "BattleScene";

        targetSceneNameCache = "BattleScene";
        StartLoadScene(targetSceneNameCache);
    }

    /// <summary>
    /// Re-initialises the battle already running, using the cached background, with no scene load,
    /// black cover or music; BattleManager.Instance must exist.
    /// </summary>
    public void QuickLoadBAttleSceneForSecretPlace()
    {
        BattleManager.Instance.Clear();
        BattleManager.Instance.InitSceneSetting(targetSceneBgCache);
        BattleManager.Instance.InitAccountInfo();
        BattleManager.Instance.InitBattleInfo();
    }


    /// <summary>
    /// Unlike the other entries, neither peak entry starts the loading music.
    /// </summary>
    public void StartLoadPeakSceneForArena(PeakBattleType peakBattleType)
    {

        if (startToLoad)
        {
            return;
        }

        mTargetSceneType = SCENE_TYPE.PeakScene;
        recentPeakBattleType = peakBattleType;

        startToLoad = true;
        StartLoadScene("PeakScene");
    }

    public void StartLoadPeakSceneForTest()
    {
        if (startToLoad)
        {
            return;
        }

        mTargetSceneType = SCENE_TYPE.PeakScene;
        recentPeakBattleType = PeakBattleType.PeakTest;

        startToLoad = true;
        StartLoadScene("PeakScene");
    }


    /// <summary>
    /// The LoadingScene target makes AfterLoadStartScene destroy every persistent UI root.
    /// </summary>
    public void StartLoadRestartScene()
    {
        if (startToLoad)
        {
            return;
        }

        mTargetSceneType = SCENE_TYPE.LoadingScene;
        startToLoad = true;

        GameMain.instance.PlayLoadingMusic();

        StartLoadScene("RestartScene");    
    }

    /// <summary>
    /// The attribute-change caches are cleared right away, while the scene swap itself begins one
    /// second later in the coroutine.
    /// </summary>
    public void StartLoadScene(string targetSceneName)
    {
        StartCoroutine(DelayedShowBlackLoadingScreen(targetSceneName, 1));

        //clear cached attribute
        if (UIMain.Instance != null)
        {
            UIMain.Instance.theAttributeChangeManager.ForceClear();
        }

        //clear cached attribute
        if (BattleManager.Instance != null)
        {
            BattleManager.Instance.theAttributeChangeManager.ForceClear();
        }

    }

    /// <summary>
    /// The fade-in takes 0.4 s and the wait here is 1 s, so the cover is fully opaque (t = 0.4 s)
    /// well before the scene is cleared (t = 1.0 s). When the named level is already loaded, for
    /// example "BattleScene" while in battle, nothing is reloaded and the persistent roots are
    /// reused.
    /// </summary>
    IEnumerator DelayedShowBlackLoadingScreen(string targetSceneName, float delayedTime)
    {
        BlackScreenFadeIn();

        yield return new WaitForSeconds(delayedTime);

        ClearCurrentScene();

        if (Application.loadedLevelName != targetSceneName)
        {
            StartCoroutine(WaitLoadingTargetScene(targetSceneName));
        }
        else
        {
            loadingFinished = true;
        }
    }

    /// <summary>
    /// Only a stage scene needs clearing; BattleManager is taken from battleSceneGO, so that root
    /// must still exist then.
    /// </summary>
    public void ClearCurrentScene()
    {
        if (mLastSceneType == SCENE_TYPE.StageScene)
        {
            battleSceneGO.GetComponent<BattleManager>().Clear();
        }
    }

    /// <summary>
    /// Fade and clear run before StartLoadRestartScene; if a load is already running that call
    /// returns early, but the cover and clear have still happened.
    /// </summary>
    public void BackToStartScene()
    {
        TutorialManager.Instance.Clear();
        GameMain.instance.LeaveWaitServerPanel();
        BlackScreenFadeIn();
        ClearCurrentScene();
        StartLoadRestartScene();
    }

    /// <summary>
    /// Setting the last type to ReLogInScene first makes ClearCurrentScene skip battle clearing; no
    /// level is loaded here, and the cover stays until something fades it out.
    /// </summary>
    public void EnterLoadingScreenAndStartReLogIn()
    {
        mLastSceneType = SCENE_TYPE.ReLogInScene;
        TutorialManager.Instance.Clear();
        GameMain.instance.LeaveWaitServerPanel();
        BlackScreenFadeIn();
        ClearCurrentScene();
        GameMain.instance.StartToEnter();
    }

    /// <summary>
    /// loadingFinished is set only after the async load completes; Update picks it up on a later
    /// frame.
    /// </summary>
    IEnumerator WaitLoadingTargetScene(string sceneName)
    {
        AsyncOperation async = Application.LoadLevelAsync(sceneName);
        async.priority = 0;
        yield return async;

        loadingFinished = true;
    }

    /// <summary>
    /// Fields are nulled so the next main or battle load builds fresh roots.
    /// </summary>
    void AfterLoadStartScene()
    {
        GameMain.instance.PlayLoginMusic();

        Debug.LogWarning("AfterLoadStartScene");
        if (mainSceneGO != null)
        {
            Destroy(mainSceneGO);
        }
        mainSceneGO = null;

        if (battleSceneGO != null)
        {
            Destroy(battleSceneGO);
        }

        if (peakBattleSceneGO != null)
        {
            Destroy(peakBattleSceneGO);
        }
        peakBattleSceneGO = null;
        battleSceneGO = null;
    }

    /// <summary>
    /// Reuses the main root or creates it once and marks it DontDestroyOnLoad; the tutorial manager
    /// is then re-pointed at this root's tutorial objects, since each UI root carries its own,
    /// before UIMain.Init and the tutorial step run.
    /// </summary>
    private void AfterLoadMainScene()
    {
        GameMain.instance.PlayMainMusic();

        {
            if (mainSceneGO == null)
            {
                if (GameDefine.assetbundleMode)
                {
                    mainSceneGO = HelperTools.NewUI("UIMain");
                }
                else
                {
                    mainSceneGO = GameObject.Find("UIMain");
                }
                DontDestroyOnLoad(mainSceneGO);
            }
        }

        if (mainSceneGO != null)
        {
            mainSceneGO.SetActive(true);
        }

        if (battleSceneGO != null)
        {
            battleSceneGO.SetActive(false);
        }

        if (peakBattleSceneGO != null)
        {
            peakBattleSceneGO.SetActive(false);
        }


        UIMain uiMain = mainSceneGO.GetComponent<UIMain>();

        TutorialManager.Instance.theInvisibleMask = uiMain.theTutorialManager.theInvisibleMask;
        TutorialManager.Instance.theTutorialDialog = uiMain.theTutorialManager.theTutorialDialog;
        TutorialManager.Instance.theGuidePrefabRoot = uiMain.theTutorialManager.theGuidePrefabRoot;
		TutorialManager.Instance.theFourMaskManager = uiMain.theTutorialManager.theFourMaskManager;

        uiMain.Init(targetPanelAfterLoadToMainScene);

        TutorialManager.Instance.OnTutorialStepForEmptyStep();

        AttributeChangeManager.SetLandMarkWithOutTriggerAnimation(GameData.Instance.playerInfo);
    }

    /// <summary>
    /// The peak root is rebuilt on every peak load; DestroyImmediate removes the old one before
    /// NewUI creates the new one in the same frame.
    /// </summary>
    void AfterLoadPeakScene()
    {
        GameMain.instance.PlayBattleMusic();

        if (peakBattleSceneGO != null)
        {
            DestroyImmediate(peakBattleSceneGO);
            peakBattleSceneGO = null;
        }

        peakBattleSceneGO = HelperTools.NewUI("UI_PVP");

        if (mainSceneGO != null)
        {
            mainSceneGO.SetActive(false);
        }

        if (battleSceneGO != null)
        {
            battleSceneGO.SetActive(false);
        }
    }

    /// <summary>
    /// The battle root is created once and kept; tutorial objects are re-pointed at it before the
    /// stage is set up, and the battle ends paused with the LoadingScreen reason until
    /// OnFadeOutFinished resumes it.
    /// </summary>
    void AfterLoadBattleScene()
    {
        GameMain.instance.PlayBattleMusic();

        {
            if (battleSceneGO == null)
            {
                battleSceneGO = HelperTools.NewUI("UIBattle");
                DontDestroyOnLoad(battleSceneGO);
            }
        }


        if (mainSceneGO != null)
        {
            mainSceneGO.SetActive(false);
        }

        if (battleSceneGO != null)
        {
            battleSceneGO.SetActive(true);
        }

        if (peakBattleSceneGO != null)
        {
            peakBattleSceneGO.SetActive(false);
        }

        BattleManager battleManager = battleSceneGO.GetComponent<BattleManager>();

        TutorialManager.Instance.theInvisibleMask = battleManager.theTutorialManager.theInvisibleMask;
        TutorialManager.Instance.theTutorialDialog = battleManager.theTutorialManager.theTutorialDialog;
        TutorialManager.Instance.theGuidePrefabRoot = battleManager.theTutorialManager.theGuidePrefabRoot;
        TutorialManager.Instance.theFourMaskManager = battleManager.theTutorialManager.theFourMaskManager;

        battleManager.SetBattleStageType(targetBattleStageType);

        // Every stage type runs the same three init calls; only NormalStage also pauses for a
        // tutorial when OnTutorialStepForEmptyStep returns true.
        if (targetBattleStageType == BattleStageType.NormalStage)
        {
            battleManager.InitSceneSetting(targetSceneBgCache);
            battleManager.InitAccountInfo();
            battleManager.InitBattleInfo();

            if (TutorialManager.Instance.OnTutorialStepForEmptyStep())
            {
                battleManager.PauseForTutorial();
            }
        }
        else if (targetBattleStageType == BattleStageType.BossStage
                 || targetBattleStageType == BattleStageType.DModeBossStage)
        {
            battleManager.InitSceneSetting(targetSceneBgCache);
            battleManager.InitAccountInfo();
            battleManager.InitBattleInfo();
        }
        else if (targetBattleStageType == BattleStageType.GoblinBattleStage)
        {
            battleManager.InitSceneSetting(targetSceneBgCache);
            battleManager.InitAccountInfo();
            battleManager.InitBattleInfo();
        }
        else if (targetBattleStageType == BattleStageType.LadderStage)
        {
            battleManager.InitSceneSetting(targetSceneBgCache);
            battleManager.InitAccountInfo();
            battleManager.InitBattleInfo();
        }
        else if (targetBattleStageType == BattleStageType.SecretPlace)
        {
            battleManager.InitSceneSetting(targetSceneBgCache);
            battleManager.InitAccountInfo();
            battleManager.InitBattleInfo();
        }
        else if (targetBattleStageType == BattleStageType.WantedStage)
        {
            battleManager.InitSceneSetting(targetSceneBgCache);
            battleManager.InitAccountInfo();
            battleManager.InitBattleInfo();
        }
        else if (targetBattleStageType == BattleStageType.GuildBoss)
        {
            battleManager.InitSceneSetting(targetSceneBgCache);
            battleManager.InitAccountInfo();
            battleManager.InitBattleInfo();
        }
        else if (targetBattleStageType == BattleStageType.SkillBattle)
        {
            battleManager.InitSceneSetting(targetSceneBgCache);
            battleManager.InitAccountInfo();
            battleManager.InitBattleInfo();
        }
        else if (targetBattleStageType == BattleStageType.PreachingBattle)
        {
            battleManager.InitSceneSetting(targetSceneBgCache);
            battleManager.InitAccountInfo();
            battleManager.InitBattleInfo();
        }

        // A separate if, but it cannot overlap the chain above since the stage type has one value;
        // any type not listed gets no init calls.
        if (targetBattleStageType == BattleStageType.SurvivorTrial)
        {
            battleManager.InitSceneSetting (targetSceneBgCache);
            battleManager.InitAccountInfo ();
            battleManager.InitBattleInfo ();
        }

		battleManager.Pause (BattleBlockingReason.LoadingScreen);
    }

    //==================================
    //=========== LOADING SCREEN (BLACK) ======
    //==================================

    public void ManualShowBlackScreen()
    {
        // Shows the cover at full opacity with no tween and sets inBlackScreen, so a later
        // BlackScreenFadeIn only hides the cover FX.
        inBlackScreen = true;

        loadingBlackScreen.SetActive(true);
        loadingBlackScreen.GetComponent<UIPanel>().alpha = 1.0f;
        if (cameraOnLoadingBlackScreen != null)
        {
            cameraOnLoadingBlackScreen.SetActive(true);
        }
        tipsLabelOnLoadingBlackScreen.text = TipsConfigManager.GetRandomTips().tipsString;
    }

    /// <summary>
    /// Hides the cover at once with no callback, so a battle paused for the loading screen is not
    /// resumed here.
    /// </summary>
    public void ManualHideBlackScreen()
    {
        inBlackScreen = false;
        loadingBlackScreen.SetActive(false);
        if (cameraOnLoadingBlackScreen != null)
        {
            cameraOnLoadingBlackScreen.SetActive(false);
        }
    }

    public void ManualBlackScreenFadeIn()
    {
        BlackScreenFadeIn();
    }

    /// <summary>
    /// Starts from alpha 0 and tweens to 1 over 0.4 s; clearing onFinished drops a pending fade-out
    /// callback so it cannot hide the camera after this fade-in.
    /// </summary>
    void BlackScreenFadeIn()
    {
        if (!inBlackScreen)
        {
            inBlackScreen = true;

            loadingBlackScreen.GetComponent<UIPanel>().alpha = 0f;

            loadingBlackScreen.SetActive(true);
            if (cameraOnLoadingBlackScreen != null)
            {
                cameraOnLoadingBlackScreen.SetActive(true);
            }
            else
            {
                Debug.LogError("cameraOnLoadingBlackScreen missing");
            }

            TweenAlpha tweener = TweenAlpha.Begin(loadingBlackScreen, 0.4f, 1.0f, 0f);
            tweener.onFinished.Clear();

            tipsLabelOnLoadingBlackScreen.text = TipsConfigManager.GetRandomTips().tipsString;
        }

		// The cover FX are hidden even when the cover was already showing.
		if (UIMain.Instance != null) {
			UIMain.Instance.theFxHideFlagManager.Hide (NGUIHideFlag.LoadingCover);
		}
    }

    public void ManualBlackScreenFadeOut()
    {
        BlackScreenFadeOut();
    }

    /// <summary>
    /// The fade-out always starts from full black. The cover FX are shown at once, not at the end
    /// of the tween. The screen counts as left from here, so a load started while it fades out
    /// fades in again (and drops this fade-out's callback).
    /// </summary>
    void BlackScreenFadeOut()
    {
        inBlackScreen = false;
        loadingBlackScreen.GetComponent<UIPanel>().alpha = 1f;
        TweenAlpha tweener = TweenAlpha.Begin(loadingBlackScreen, 0.4f, 0f, 0f);
        tweener.AddOnFinished(new EventDelegate.Callback(OnFadeOutFinished));

		if (UIMain.Instance != null) {
			UIMain.Instance.theFxHideFlagManager.Show (NGUIHideFlag.LoadingCover);
		}
    }

    /// <summary>
    /// Acts only if no fade-in began during the fade-out; the Resume pairs with the LoadingScreen
    /// pause in AfterLoadBattleScene.
    /// </summary>
    void OnFadeOutFinished()
    {
        if (!inBlackScreen)
        {
            if (cameraOnLoadingBlackScreen != null)
            {
                cameraOnLoadingBlackScreen.SetActive(false);
            }
            else
            {
                Debug.LogError("cameraOnLoadingBlackScreen missing");
            }

            if (mTargetSceneType == SCENE_TYPE.StageScene)
            {
                if (BattleManager.Instance != null)
                {
                    BattleManager.Instance.Resume(BattleBlockingReason.LoadingScreen);
                }
            }
        }
    }


    /// <summary>
    /// Waits 0.1 s after the after-load step before fading out.
    /// </summary>
    IEnumerator DelayedHideBlackLoadingScreen()
    {
        yield return new WaitForSeconds(0.1f);
        BlackScreenFadeOut();
    }

    //===========END LOADING SCREEN=======

    public void ShiftSkyBoxToNormalVersion()
    {
    }

    public void ShiftSkyBoxToCaveVersion()
    {
    }

    /// <summary>
    /// Subtracts delta from the yaw: a yaw of 30 with delta 10 becomes 20. existingModel must be
    /// set.
    /// </summary>
    public void RotateModel(float delta)
    {
        Vector3 rotation = existingModel.transform.localRotation.eulerAngles;
        rotation.y -= delta;
        existingModel.transform.localRotation = Quaternion.Euler(rotation);
    }

    /// <summary>
    /// The rotation is read from Imperius and applied to all three, keeping their facing aligned.
    /// </summary>
    public void RotateImperiusModel(float delta)
    {
        Vector3 rotation = existingImperius.transform.localRotation.eulerAngles;
        rotation.y -= delta;
        if (existingImperius != null)
        {
            existingImperius.transform.localRotation = Quaternion.Euler(rotation);
        }

        if (existingLeah != null)
        {
            existingLeah.transform.localRotation = Quaternion.Euler(rotation);
        }

        if (existingBarr != null)
        {
            existingBarr.transform.localRotation = Quaternion.Euler(rotation);
        }
    }

    /// <summary>
    /// Cycles Imperius, Leah, Barr, then back to Imperius: the first active model found is hidden
    /// and the next is shown playing Idle.
    /// </summary>
    public void ChangeFirstChargeModel()
    {
        if (existingImperius.activeSelf)
        {
            existingImperius.gameObject.SetActive(false);

            if (existingLeah != null)
            {
                existingLeah.gameObject.SetActive(true);
                existingLeah.GetComponent<Animation>().Play("Idle");
            }
        }
        else if (existingLeah.activeSelf)
        {
            existingLeah.gameObject.SetActive(false);


            if (existingBarr != null)
            {
                existingBarr.gameObject.SetActive(true);
                existingBarr.GetComponent<Animation>().Play("Idle");
            }
        }
        else if (existingBarr.activeSelf)
        {
            existingBarr.gameObject.SetActive(false);

            if (existingImperius != null)
            {
                existingImperius.gameObject.SetActive(true);
                existingImperius.GetComponent<Animation>().Play("Idle");
            }
        }
    }

    /// <summary>
    /// The name and offset are pushed before the model step so PopModelStack can replay them later.
    /// </summary>
    public void CreateModelAtModelCamera(string characterPrefabName, float YOffset)
    {
        characterPrefabNameStack.Push(characterPrefabName);
        YOffsetStack.Push(YOffset);

        CreateModelImpl(characterPrefabName, YOffset);
    }


    /// <summary>
    /// Destroys the current model when one exists.
    /// </summary>
    void CreateModelImpl(string characterPrefabName, float YOffset)
    {
        if (existingModel != null)
        {
            UnityEngine.Object.Destroy(existingModel);
        }
    }

    /// <summary>
    /// Pops the latest name/offset pair and runs the model step with it; does nothing on an empty
    /// stack.
    /// </summary>
    public void PopModelStack()
    {
        if (characterPrefabNameStack.Count > 0)
        {
            string characterPrefabName = characterPrefabNameStack.Pop();
            float YOffset = YOffsetStack.Pop();

            CreateModelImpl(characterPrefabName, YOffset);
        }
    }

    /// <summary>
    /// Spawns Imperius once on layer 10 under the first-charge anchor, one unit below it, with
    /// identity rotation and unit scale.
    /// </summary>
    public void CreateModelForFirstCharge()
    {
        if (!alreadyCreatedModel)
        {
            alreadyCreatedModel = true;
            existingImperius = HelperTools.NewHero("Imperius");
            NGUITools.SetLayer(existingImperius, 10);
            existingImperius.GetComponent<Animation>().Play("Idle");

            existingImperius.transform.parent = modelPositionTransformForFirstCharge;
            existingImperius.transform.localPosition = new Vector3(0, -1, 0);
            existingImperius.transform.localRotation = Quaternion.identity;
            existingImperius.transform.localScale = new Vector3(1, 1, 1);
        }
    }

    /// <summary>
    /// Destroys all three models and resets the flag, but only when the Imperius reference is not
    /// null.
    /// </summary>
    public void DestroyModelForFirstCharge()
    {
        if (existingImperius != null)
        {
            if (existingImperius)
            {
                Destroy(existingImperius);
            }

            if (existingLeah)
            {
                Destroy(existingLeah);
            }

            if (existingBarr)
            {
                Destroy(existingBarr);
            }
            alreadyCreatedModel = false;
        }
    }

    /// <summary>
    /// Plays Attack and queues Idle to follow it.
    /// </summary>
    public void PlayModelAnimation()
    {
        if (existingModel != null)
        {
            existingModel.GetComponent<Animation>().Play("Attack");
            existingModel.GetComponent<Animation>().PlayQueued("Idle");
        }
    }

}
