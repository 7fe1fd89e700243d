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

    /// <summary>
    /// What shows each state's screen, for the screens that are joined to UIMain; FadeToUIState
    /// runs it when it enters the state.
    /// </summary>
    public Dictionary<UIState, Action> uiStateScreens = new Dictionary<UIState, Action>();

    /// <summary>
    /// Refreshes the account info (name, level, gold, diamonds) wherever it is shown; SetAccountInfo
    /// runs it.
    /// </summary>
    public Action onSetAccountInfo;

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
        ShowUIState(targetState);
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
            ShowUIState(recentUIState);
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

    void ShowUIState(UIState targetState)
    {
        Action showScreen;
        if (uiStateScreens.TryGetValue(targetState, out showScreen) && showScreen != null)
        {
            showScreen();
        }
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

    //==================================================================

    public void SetAccountInfo()
    {
        if (onSetAccountInfo != null)
        {
            onSetAccountInfo();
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
