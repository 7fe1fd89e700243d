using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The login part of the start screen: the chosen server's name and the enter button. The chosen
/// server is the one entered last time (GameMain keeps its id in PlayerPrefs), else the first of
/// the login server's list.
/// </summary>
public class LoginPartPanel : MonoBehaviour
{
    public UILabel serverNameLabel;

    List<SERVER_DATA> serverList = new List<SERVER_DATA>();
    SERVER_DATA chosenServer;

    public void ApplyServerList(List<SERVER_DATA> inputServerList)
    {
        serverList = inputServerList;
        chosenServer = null;
        int commonServerID = GameMain.instance.GetCommonServerID();
        for (int i = 0; i < serverList.Count; i++)
        {
            if (serverList[i].ServerID == commonServerID)
            {
                chosenServer = serverList[i];
                break;
            }
        }
        if (chosenServer == null && serverList.Count > 0)
        {
            chosenServer = serverList[0];
        }
        serverNameLabel.text = chosenServer != null ? chosenServer.ServerName : string.Empty;
    }

    /// <summary>
    /// Does nothing until the server list has come. Without a channel login GameMain starts that
    /// login and the click ends there; the channel's answer (or the next click) enters.
    /// </summary>
    public void OnEnterBtnClick()
    {
        if (chosenServer == null)
        {
            return;
        }
        if (GameMain.instance.StartToEnter(chosenServer.ServerID))
        {
            UIStart.instance.StartWaitForServer();
        }
    }
}
