using System;
using UnityEngine;

/// <summary>
/// The resource-update screen shown at start. As it opens it asks for the resource version check
/// (NetworkSys.GetResList) with the resource version the phone holds, and NetworkSys reports here:
/// up to date, a new resource version whose list and bundles it then fetches, or an error, which
/// pops up a message whose button runs the given callback (a retry, or the app store).
/// </summary>
public class UIStart_AssetBundle : MonoBehaviour
{
    static UIStart_AssetBundle sInstance;

    public static UIStart_AssetBundle instance
    {
        get { return sInstance; }
    }

    // The update's message (or the error's), the bundles cached so far, and the error's button.
    public UILabel messageLabel;
    public UILabel progressLabel;
    public GameObject errorBtn;

    // The action of the error's button.
    public Action errorCallback;

    // The new resource version the server announced, with its config file and MD5.
    public int newResVersion;
    public string configFilePath;
    public string configFileMd5;

    // The bundles of the resource list, and those cached so far.
    int bundleNum;
    int cachedNum;

    void Awake()
    {
        sInstance = this;
    }

    /// <summary>
    /// The phone holds the client's own resources (GameDefine.VERSION_CODE) until an update has
    /// cached a newer version.
    /// </summary>
    void Start()
    {
        NetworkSys.instance.GetResList(PlayerPrefs.GetInt("ResVersion", GameDefine.VERSION_CODE));
    }

    /// <summary>
    /// The resources are current: the update screen has nothing to do and closes.
    /// </summary>
    public void OnCheckVersionOKNoNeedToUpdate()
    {
        gameObject.SetActive(false);
    }

    /// <summary>
    /// A newer resource version exists: its message is shown, and the version, config file path and
    /// MD5 are kept while its list and bundles are fetched.
    /// </summary>
    public void OnResVersionFinished(string message, int resVersion, string configFilePath, string configFileMd5)
    {
        newResVersion = resVersion;
        this.configFilePath = configFilePath;
        this.configFileMd5 = configFileMd5;
        messageLabel.text = message;
        NetworkSys.instance.GetResConfig(configFilePath, configFileMd5);
    }

    /// <summary>
    /// The resource list has come: this many bundles are to be cached.
    /// </summary>
    public void OnResListFinished(int bundleNum)
    {
        this.bundleNum = bundleNum;
        cachedNum = 0;
        OnBundleCached(null);
    }

    /// <summary>
    /// One more bundle is cached (none for the call that starts the count). Once all are, the phone
    /// holds the new resource version and the screen closes.
    /// </summary>
    public void OnBundleCached(string bundleName)
    {
        if (bundleName != null)
            cachedNum++;
        progressLabel.text = cachedNum + "/" + bundleNum;
        if (cachedNum == bundleNum)
        {
            PlayerPrefs.SetInt("ResVersion", newResVersion);
            OnCheckVersionOKNoNeedToUpdate();
        }
    }

    public void PopUpErrorMessage(string message, Action onConfirm)
    {
        errorCallback = onConfirm;
        messageLabel.text = message;
        errorBtn.SetActive(true);
    }

    /// <summary>
    /// The popup's button: closes the popup and runs its action.
    /// </summary>
    public void OnErrorPopUpBtnClicked()
    {
        Action callback = errorCallback;
        errorCallback = null;
        errorBtn.SetActive(false);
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
            case ResReturnType.Req_ResList:
                PopUpErrorMessage(error, () => NetworkSys.instance.GetResConfig(configFilePath, configFileMd5));
                break;
        }
    }
}
