using UnityEngine;

/// <summary>
/// Root of the battle scene's UI ("UIBattle"). LoadingManager keeps it across loads, tells it the
/// kind of battle and runs InitSceneSetting, InitAccountInfo and InitBattleInfo after each battle
/// scene load, and Clear when the battle is left.
/// </summary>
public class BattleManager : MonoBehaviour
{
    private static BattleManager instance;

    public static BattleManager Instance
    {
        get { return instance; }
    }

    public GeneralPopUpPanel thePopUpPanel;
    public TutorialManager theTutorialManager = new TutorialManager();
    public AttributeChangeManager theAttributeChangeManager;
    // Carries the WaitingServerPanel that GameMain shows while a request waits for its answer.
    public GameObject waitingServerPanel;
    // The battle's background picture.
    public UITexture sceneBgTexture;

    // BattleBlockingReason bits now set.
    private int blockingReasons = 0;

    private BattleStageType recentBattleStageType = BattleStageType.NormalStage;
    private string recentSceneBgName;

    // The player the battle is fought for, and the stats it fights with.
    private C_PlayerInfo playerInfo;
    private BaseBattleInfo playerBattleInfo;

    // The boss wave the survivor trial fights next.
    private C_SurvivorWaveInfo recentSurvivorWave;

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

    //==================================================================
    //================PAUSE=============================================
    //==================================================================

    /// <summary>
    /// Holds the battle for reason (a BattleBlockingReason bit); it stays held until every reason
    /// given is resumed.
    /// </summary>
    public void Pause(int reason)
    {
        blockingReasons |= reason;
    }

    public void Resume(int reason)
    {
        blockingReasons &= ~reason;
    }

    public void PauseForTutorial()
    {
        Pause(BattleBlockingReason.Tutorial);
    }

    public bool IsPaused
    {
        get { return blockingReasons != 0; }
    }

    //==================================================================
    //================INIT==============================================
    //==================================================================

    public BattleStageType RecentBattleStageTypeCache
    {
        get { return recentBattleStageType; }
    }

    public void SetBattleStageType(BattleStageType battleStageType)
    {
        recentBattleStageType = battleStageType;
    }

    /// <summary>
    /// Shows the background named by the stage (HelperTools falls back to the main one).
    /// </summary>
    public void InitSceneSetting(string sceneBgName)
    {
        recentSceneBgName = sceneBgName;
        if (sceneBgTexture != null)
        {
            sceneBgTexture.mainTexture = HelperTools.GetBattleSceneBg(sceneBgName);
        }
    }

    public void InitAccountInfo()
    {
        playerInfo = GameData.Instance.playerInfo;
    }

    /// <summary>
    /// The player fights with a copy of the stats last worked out for it, at full health, so the
    /// battle's damage never reaches the player model.
    /// </summary>
    public void InitBattleInfo()
    {
        playerBattleInfo = new BaseBattleInfo();
        playerBattleInfo.CopyFrom(playerInfo.playerBattleInfo);
    }

    /// <summary>
    /// Ends the battle: what it was fought with is dropped and nothing holds it any more, so the
    /// next battle starts clean.
    /// </summary>
    public void Clear()
    {
        playerInfo = null;
        playerBattleInfo = null;
        recentSurvivorWave = null;
        blockingReasons = 0;
    }

    //==================================================================
    //================SERVER============================================
    //==================================================================

    /// <summary>
    /// The server's answer to a survivor trial wave won or lost: the next wave is fought when the
    /// server sends one; without one the trial is over and the player goes back to the main scene.
    /// </summary>
    public void HandleEndSurvivorTrial(C_SurvivorTrialEndResponse response)
    {
        if (response.wave != null)
        {
            recentSurvivorWave = response.wave;
        }
        else
        {
            LoadingManager.Instance.StartLoadMainScene();
        }
    }

    //==================================================================
    //================MESSAGE BOX=======================================
    //==================================================================

    public void PopUpSingelBtnMessageBox(string title, string content)
    {
        thePopUpPanel.PopUpSingleBtnMessageBox(title, content);
    }
}
