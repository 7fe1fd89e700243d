using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The start screen of StartScene. As it opens it plays the login music and asks the login server
/// for the server list; its login part enters the chosen server. GameMain and NetworkSys report
/// the answers here: the list, login and enter errors, the wait for the game server.
/// </summary>
public class UIStart : MonoBehaviour
{
    public static UIStart instance;

    public LoginPartPanel loginPartPanel;
    public GeneralPopUpPanel popUpPanel;
    // The login server's notice.
    public UILabel noticeLabel;
    // Covers the screen from the enter click until the game server answers.
    public WaitingServerPanel waitingServerPanel;

    void Awake()
    {
        instance = this;
    }

    void Start()
    {
        GameMain.instance.PlayLoginMusic();
        NetworkSys.instance.StartLoginManager();
    }

    void OnDestroy()
    {
        if (instance == this)
        {
            instance = null;
        }
    }

    public void ReceiveServersOK(string notice, List<SERVER_DATA> serverList)
    {
        noticeLabel.text = notice;
        loginPartPanel.ApplyServerList(serverList);
    }

    /// <summary>
    /// The login server could not give its list. The box's button asks it again.
    /// </summary>
    public void ReceiveLoginError(string errorMsg)
    {
        popUpPanel.PopUpSingleBtnMessageBox(LSCManager.GetLS(LSInfo.登陆失败), errorMsg);
        popUpPanel.RegisterClickEvent(NetworkSys.instance.StartLoginManager);
    }

    /// <summary>
    /// The game server refused the login (or could not be reached); the player may click enter
    /// again.
    /// </summary>
    public void ReceiveEnterError(string errorMsg)
    {
        EndWaitForServer();
        popUpPanel.PopUpSingleBtnMessageBox(LSCManager.GetLS(LSInfo.登陆失败), errorMsg);
    }

    /// <summary>
    /// The game server gave the session; the enter-game snapshot and the login data follow behind
    /// the black screen.
    /// </summary>
    public void ReceiveEnterSuccess(int accountType)
    {
        EndWaitForServer();
    }

    /// <summary>
    /// The account has no character on this server.
    /// </summary>
    public void ReceiveNoChar()
    {
        EndWaitForServer();
    }

    /// <summary>
    /// The channel's login has finished: enter the chosen server with it.
    /// </summary>
    public void ReceiveSDKLoginOK()
    {
        loginPartPanel.OnEnterBtnClick();
    }

    public void StartWaitForServer()
    {
        waitingServerPanel.Show();
    }

    public void EndWaitForServer()
    {
        waitingServerPanel.Hide();
    }
}
