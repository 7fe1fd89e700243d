using System;
using UnityEngine;

/// <summary>
/// The resource-update screen shown at start. NetworkSys.GetResList reports the resource version
/// check here: up to date, a new resource version to fetch, or an error, which pops up a message
/// whose button runs the given callback (a retry, or the app store).
/// </summary>
public class UIStart_AssetBundle : MonoBehaviour
{
    static UIStart_AssetBundle sInstance;

    public static UIStart_AssetBundle instance => sInstance;

    // The popup's text and the action of its button.
    public string errorMessage;
    public Action errorCallback;

    // The new resource version the server announced, with its message, config file and MD5.
    public string updateMessage;
    public int newResVersion;
    public string configFilePath;
    public string configFileMd5;

    void Awake()
    {
        sInstance = this;
    }

    /// <summary>
    /// The resources are current: the update screen has nothing to do and closes.
    /// </summary>
    public void OnCheckVersionOKNoNeedToUpdate()
    {
        gameObject.SetActive(false);
    }

    /// <summary>
    /// A newer resource version exists: its message is shown and the version, config file path and
    /// MD5 are kept for the download.
    /// </summary>
    public void OnResVersionFinished(string message, int resVersion, string configFilePath, string configFileMd5)
    {
        updateMessage = message;
        newResVersion = resVersion;
        this.configFilePath = configFilePath;
        this.configFileMd5 = configFileMd5;
    }

    public void PopUpErrorMessage(string message, Action onConfirm)
    {
        errorMessage = message;
        errorCallback = onConfirm;
    }

    /// <summary>
    /// The popup's button: closes the popup and runs its action.
    /// </summary>
    public void OnErrorPopUpBtnClicked()
    {
        Action callback = errorCallback;
        errorMessage = null;
        errorCallback = null;
        if (callback != null)
            callback();
    }

    /// <summary>
    /// A request failed on the network: the error is shown and the button sends the failed
    /// request again.
    /// </summary>
    public void ErrorHandler(string error, int resReturnType)
    {
        switch ((ResReturnType)resReturnType)
        {
            case ResReturnType.Req_Res:
                PopUpErrorMessage(error, NetworkSys.instance.GetResList);
                break;
        }
    }
}
