using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using LitJson;
using ProjectL.Network;

public class NetworkSys : MonoBehaviour
{
    static NetworkSys sInstance = null;

    /// <summary>
    /// One entry of the "res" array in the resource config; JsonMapper fills it by matching JSON
    /// keys to these field names. DownloadAndCacheImpl uses filePath and filename to build both the
    /// download URL and the cache path.
    /// </summary>
    public class Res_DATA
    {
        public int id;
        public string filePath;
        public string filename;
        public string filelen;
        public string md5;
        public int fileSize;
    }

    /// <summary>
    /// Awake normally sets the instance; when it is read earlier, the getter falls back to the
    /// NetworkSys component on the GameObject named "Global".
    /// </summary>
    public static NetworkSys instance
    {
        get
        {
            if (sInstance == null)
                sInstance = GameObject.Find("Global").GetComponent<NetworkSys>(); 
            return sInstance;
        }
    }

    /// <summary>
    /// Created in Start, which Unity runs before this component's first Update, and pumped once per
    /// frame from Update.
    /// </summary>
    public NetReceiver netReceiver;

    string mNotice;
    /// <summary>
    /// Replaced wholesale by each successful login response, so ConnectGameServer only ever
    /// searches the servers from the latest list.
    /// </summary>
    List<SERVER_DATA> mServerList;

    /// <summary>
    /// Chooses how ConnectGameServer builds the session string: 0 and 1 use the machine ID, 2 uses
    /// account and password, and any other value keeps the sessionID given to SetAccountPassword.
    /// </summary>
    int mAccountType;
    string mAccount;
    string mPassword;
    string mSessionID;
    string mUserName;
    string mUserType;
    string mExtraStr;

    /// <summary>
    /// Device details shared by every instance; they stay null until PhoneInit fills them, once per
    /// process, guarded by isPhoneInit.
    /// </summary>
    static string mPhoneName;
    static string mPhoneUniqueID;
    static string mPhoneSystemName;
    static string mPhoneMac;
    static string mPhoneIP;
    static string mSystemInfo;

    static bool isPhoneInit = false;

    void Awake()
    {
        sInstance = this;
    }

    void Start()
    {
        netReceiver = new NetReceiver();
    }

    void Update()
    {
        netReceiver.Update();
    }

    public void StartLoginManager()
    {
        StartCoroutine(DoLoginManager());
    }

    /// <summary>
    /// Posts the third-party ID and the client version, then waits at most 5 s of real time,
    /// checked once per frame. realtimeSinceStartup ignores Time.timeScale, so the limit holds even
    /// if the game is paused.
    /// </summary>
    IEnumerator DoLoginManager()
    {
        WWWForm form = new WWWForm();
        form.AddField("thirdpartyid", GameDefine.THIRD_PARTY_ID.ToString());
        form.AddField("version", GameDefine.VERSION);

        WWW www = new WWW(GameDefine.LOGIN_ADDRESS, form);

        bool isTimeOut    = false;
        float wwwTime     = Time.realtimeSinceStartup;

        while (!www.isDone)
        {
            if (Time.realtimeSinceStartup - wwwTime > 5f)
            {
                isTimeOut = true;
                break;
            }

            yield return 0;
        }

        // A timeout and an unreachable network both report code 1; a transport error while the
        // network is reachable reports code 2.
        if (isTimeOut)
            SendLoginErrorMsg(1);
        else if (www.error == null && www.text != null)
        {
            Debug.Log(www.text);

            JsonData jd = JsonMapper.ToObject(www.text);

            int loginResult = (int)jd["result"];

            // The list must be parsed before ReceiveServerList hands mNotice and mServerList to
            // GameMain. PhoneInit then gathers the device info that the later game-server login
            // sends.
            if (loginResult == 0)
            {
                DisposeServersData(jd);
                ReceiveServerList();
                PhoneInit();
            }
            else //error login
            {
                // Server error codes are remapped rather than passed through: 1 becomes 3, 3
                // becomes 4, and 2, 4 and any unknown code become 2. Code 5 instead carries the
                // URL of a newer client.
                switch ((int)jd["error"])
                {
                    case 1:
                        SendLoginErrorMsg(3);
                        break;
                    case 2:
                        SendLoginErrorMsg(2);
                        break;
                    case 3:
                        SendLoginErrorMsg(4);
                        break;
                    case 4:
                        SendLoginErrorMsg(2);
                        break;
                    case 5:
                        string downloadURL = (string)jd["url"];
                        SendNewVersionMsg(downloadURL);
                        break;
                    default:
                        SendLoginErrorMsg(2);
                        break;
                }
            }
        }
        else
        {
			if(CheckNetwork()){     
                SendLoginErrorMsg(2);
			}else{
                SendLoginErrorMsg(1);
			}
        }
    }



    /// <summary>
    /// Server ID and status arrive as JSON strings and go through int.Parse, while the port is read
    /// as a JSON number. A wrong type or non-numeric text throws and ends the login coroutine
    /// before the list reaches GameMain. An empty servers array gives an empty list.
    /// </summary>
    void DisposeServersData(JsonData jd)
    {
        mNotice = (string)jd["notice"];

        JsonData servers = jd["servers"];
        mServerList = new List<SERVER_DATA>();

        int count = servers.Count;

        for (int i = 0; i < count; i++)
        {
            JsonData data = servers[i];

            SERVER_DATA server = new SERVER_DATA();

            server.ServerID     = int.Parse((string)data["serverid"]);
            server.ServerIP     = (string)data["serverip"];
            server.Port         = (int)data["serverport"];
            server.ServerName   = (string)data["servername"];
            server.ServerStatus = (SERVER_STATUS)int.Parse((string)data["serverstatus"]);
            server.ServerMsg    = (string)data["servermessage"];

            mServerList.Add(server);
        }
    }

    /// <summary>
    /// Expects serverID to match an entry of the last server list. Any open connection is closed
    /// first. On success it builds the session string, records the server in GameDefine and sends
    /// the login packet, which also carries mSystemInfo from PhoneInit.
    /// </summary>
    public void ConnectGameServer(int serverID)
    {
        SERVER_DATA targetServer = null;

        for (int i = 0; i < mServerList.Count; i++)
        {
            SERVER_DATA sever = mServerList[i];

            if (sever.ServerID == serverID)
            {
                targetServer = sever;
                break;
            }
        }

        Debug.Log("Start to Connect :" + targetServer.ServerIP + "  " + targetServer.Port);

        Client.Instance.Close();

        if (Client.Instance.Connect(targetServer.ServerIP, targetServer.Port))
        {
            // For types 0 and 1 the session is GetMachineID plus a fixed suffix; for example, MAC
            // "aa" and device ID "bb" give "aa-bb" followed by that suffix.
            switch (mAccountType)
            {
                case 0:
                case 1:
                            mSessionID = GetMachineID() + "|ACCESS_KEY_PLACEHOLDER";
                    break;
                case 2:
                        mSessionID = mAccount + "|" + mPassword;
                        break;
                default:
                    break;
            }

            Debug.Log("Start to Login :   mUserName:" + mUserName);

            // SEND_LOGIN is passed GameDefine.SERVER_ID, so the value is assigned before the call.
            GameDefine.SERVER_ID = targetServer.ServerID;
            GameDefine.SERVER_NAME = targetServer.ServerName;

            EnterStateChange(ENTER_STATE.LoginState);
            
            NetSender.instance.SEND_LOGIN(mSessionID, mUserName, mUserType, GameDefine.SERVER_ID, GameDefine.THIRD_PARTY_ID,mExtraStr, mSystemInfo, GameDefine.VERSION);//send
        }
        else
        {
            // When the connect fails, a server in Notice status or in either
            // maintenance-with-notice status shows its own ServerMsg. Every other status falls
            // back to enter error 2.
            if (targetServer.ServerStatus == SERVER_STATUS.Notice ||
                          (targetServer.ServerStatus == SERVER_STATUS.MaitainanceAndNeedToPopUpNotice) ||
                          (targetServer.ServerStatus == SERVER_STATUS.MaitainanceAndNeedToPopUpNotice2))
                GameMain.instance.ReceiveEnterErrorMsg(targetServer.ServerMsg);
            else
            {
				SendEnterErrorMsg(2);
            }

            Debug.Log(targetServer.ServerIP + ":" + targetServer.Port + " is disconnect!");
			// The wait indicator on UIStart is ended only when the loading scene is the current
			// scene.
			if (LoadingManager.Instance.RecentSceneType == SCENE_TYPE.LoadingScene)
                UIStart.instance.EndWaitForServer();
        }
    }

    /// <summary>
    /// Only stores the values; nothing is sent until ConnectGameServer, which may overwrite the
    /// stored sessionID depending on accountType.
    /// </summary>
    public void SetAccountPassword(int accountType, string account, string password, string userName, string userType, string sessionID, string extraStr)
    {
        mAccountType    = accountType;
        mAccount        = account;
        mPassword       = password;
        mUserName       = userName;
        mUserType       = userType;
        mSessionID       = sessionID;
        mExtraStr    = extraStr;
    }

    void LoginStateChange(LOGIN_STATE targetState)
    {

    }

    void EnterStateChange(ENTER_STATE targetState)
    {

    }

    void SendNewVersionMsg(string url)
    {
        GameMain.instance.ReceiveNewVersionMsg(url);
    }

	void SendLoginErrorMsg(int errorMsg)
	{
		GameMain.instance.ReceiveLoginErrorMsg(errorMsg);
	}

	void SendEnterErrorMsg(int errorMsg)
	{
		GameMain.instance.ReceiveEnterErrorMsg(errorMsg);
	}

    void ReceiveServerList()
    {
        GameMain.instance.ReceiveServerList(mNotice, mServerList);
    }

	public bool CheckNetwork()
	{
        return Application.internetReachability != NetworkReachability.NotReachable;
	}

	void PhoneInit(){

        if (isPhoneInit)
            return;

        isPhoneInit = true;

        string m_MacAndIp = AndroidAPI.QueryMacIpAddress();

        string[] macAndIp = m_MacAndIp.Split('|');

        mPhoneMac = macAndIp.Length > 0 ? macAndIp[0] : string.Empty;
        mPhoneIP = macAndIp.Length > 1 ? macAndIp[1] : string.Empty;

        mPhoneName = SystemInfo.deviceModel;
        mPhoneUniqueID = SystemInfo.deviceUniqueIdentifier;
        mPhoneSystemName = SystemInfo.operatingSystem;
        // Joins device ID, MAC, IP and OS with "|@|"; this string is sent with the game-server
        // login.
        mSystemInfo = mPhoneUniqueID + "|@|" + mPhoneMac + "|@|" + mPhoneIP + "|@|" + mPhoneSystemName;

        StartCoroutine(DoSendPhoneInfo());
    }

	/// <summary>
	/// Posts the device details to the collect address and stops waiting after 100 s. The response
	/// is never read, so its outcome does not affect the rest of the flow.
	/// </summary>
	IEnumerator DoSendPhoneInfo()
	{
		WWWForm form = new WWWForm();
        form.AddField("macAddress", mPhoneMac);
        form.AddField("osInfo", mPhoneSystemName);
		form.AddField("deviceId", mPhoneUniqueID);
		form.AddField("ZBID", GameDefine.ZBID);
		
		WWW www = new WWW(GameDefine.COLLECT_ADDRESS, form);
		float wwwTime     = Time.realtimeSinceStartup;
		
		while (!www.isDone)
		{
			if (Time.realtimeSinceStartup - wwwTime > 100)
			{
				break;
			}
			
			yield return 0;
		}
	}

	/// <summary>
	/// Holds the version from the last GetResList(int). The parameterless overload, passed to the
	/// timeout popup as its retry callback, repeats that same request.
	/// </summary>
	int recentVersionCache = 0;

	List<Res_DATA> resDataList = null;
	string cdnsite;

	public void GetResList(int recentVersion)
	{
		recentVersionCache = recentVersion;
		StartCoroutine(DoGetResList(recentVersion));
	}

	public void GetResList()
	{
		StartCoroutine(DoGetResList(recentVersionCache));
	}



	/// <summary>
	/// Waits up to 30 s for the version check. Result 1 means no update is needed. Result 0 passes
	/// the new version, config path, MD5 and message to OnResVersionFinished, and -1 asks the
	/// player to update from the store. Any other value reaches no callback, and transport errors
	/// go to ErrorHandler as Req_Res.
	/// </summary>
	IEnumerator DoGetResList(int recentVersion)
	{
		WWWForm form = new WWWForm();
        form.AddField("clienttype", GameDefine.ClientTypeForAssetBundle.ToString());
		form.AddField("resversion", recentVersion.ToString());
        
        Debug.LogError("clientType = " + GameDefine.ClientTypeForAssetBundle.ToString() + " resversion = " + recentVersion);
        
		WWW www = new WWW(GameDefine.ResVersion_ADDRESS, form);
		bool isTimeOut    = false;
		float wwwTime     = Time.realtimeSinceStartup;
		
		while (!www.isDone)
		{
			if (Time.realtimeSinceStartup - wwwTime > 30f)
			{
				isTimeOut=true;
				break;
			}
			
			yield return 0;
		}

        if (isTimeOut)
        {
            UIStart_AssetBundle.instance.PopUpErrorMessage("TimeOut", GetResList);
        }
        else if (www.error == null && www.text != null)
		{
			// Device info is gathered on this path too, so it is in place before the game-server
			// login.
			PhoneInit();
            Debug.Log(www.text);
			JsonData jd         = JsonMapper.ToObject(www.text);
			int result = (int)jd["result"];

            if (result == 1)
            {
                UIStart_AssetBundle.instance.OnCheckVersionOKNoNeedToUpdate();
            }
            else if (result == 0)
            {
                int resVersion = (int)jd["version"];
                string configFilePath = (string)jd["configFilePath"];
                string configFileMd5 = (string)jd["configFileMD5"];
                
              
                String message = (string)jd["message"];
                UIStart_AssetBundle.instance.OnResVersionFinished(message, resVersion, configFilePath, configFileMd5);
            }
            else if (result == -1)
            {
                UIStart_AssetBundle.instance.PopUpErrorMessage("请去应用商店更新最新版本", OpenAppStore);
            }


		}else{
            UIStart_AssetBundle.instance.ErrorHandler(www.error, (int)ResReturnType.Req_Res);    
		}
	}

    void OpenAppStore()
    {
    }

	/// <summary>
	/// Fetches the resource list, the config file that the version check named, and checks it
	/// against its MD5. The list gives the bundles' site (cdnsite) and each bundle (res), and
	/// every bundle is then downloaded and cached.
	/// </summary>
	public void GetResConfig(string configFilePath, string configFileMd5)
	{
		StartCoroutine(DoGetResConfig(configFilePath, configFileMd5));
	}

	/// <summary>
	/// Waits with no time limit. The MD5 of the raw bytes is compared as lowercase hex, so
	/// configFileMd5 must be lowercase to match. A mismatch goes through the same ErrorHandler path
	/// as a download error, with the text "MD5".
	/// </summary>
	IEnumerator DoGetResConfig(string configFilePath, string configFileMd5)
	{
		WWW www = new WWW(configFilePath);
		yield return www;
		string error = www.error;
		if (error == null && Convert.ToHexStringLower(System.Security.Cryptography.MD5.HashData(www.bytes)) != configFileMd5)
			error = "MD5";
		if (error != null)
		{
			UIStart_AssetBundle.instance.ErrorHandler(error, (int)ResReturnType.Req_ResList);
			yield break;
		}
		JsonData jd = JsonMapper.ToObject(www.text);
		cdnsite = (string)jd["cdnsite"];
		resDataList = JsonMapper.ToObject<List<Res_DATA>>(jd["res"].ToJson());
		// The count is reported before any download starts. Each bundle then runs in its own
		// coroutine, so all downloads proceed at once and OnBundleCached calls arrive in
		// completion order, not list order.
		UIStart_AssetBundle.instance.OnResListFinished(resDataList.Count);
		for (int i = 0; i < resDataList.Count; i++)
		{
			DownLoadAndCache(cdnsite, resDataList[i].filePath, resDataList[i].filename);
		}
	}


	public void DownLoadAndCache(string prefixPath, string filePath, string bundleName)
	{
		StartCoroutine(DownloadAndCacheImpl(prefixPath, filePath, bundleName));
	}

	
	/// <summary>
	/// URL and cache path both join filePath and bundleName with no separator, so filePath carries
	/// its own trailing slash. For example, prefix P, filePath "a/" and name "b" fetch "Pa/b" and
	/// write persistentDataPath + "/a/b". A download error throws out of the coroutine, and that
	/// bundle never reports OnBundleCached.
	/// </summary>
	IEnumerator DownloadAndCacheImpl(string prefixPath, string filePath, string bundleName)
	{      
        Debug.LogError("bundlePath + bundleName = " + prefixPath + filePath+ bundleName);
		using (WWW www = new WWW(prefixPath + filePath+ bundleName))
		{
            yield return www;
            if (www.error != null)
			{
                throw new Exception("WWW download had an error:" + www.error);
			}
            AssetBundle bundle = www.assetBundle;
            writeFile(Application.persistentDataPath + "/" + filePath, bundleName, www.bytes);
            UIStart_AssetBundle.instance.OnBundleCached(bundleName);
            // Unload(false) frees the bundle's data but keeps any objects already loaded from it;
            // the written bytes are what stay cached.
            bundle.Unload(false);
		}
	}


    /// <summary>
    /// Creates the whole directory chain if it is missing, and FileMode.Create overwrites an
    /// existing file of the same name.
    /// </summary>
    static void writeFile(string path, string fileName, byte[] inputBytes)
    {
        Debug.LogError("writeFile path + fileName = " + path + fileName);
        DirectoryInfo dir = new DirectoryInfo(path);
        if (!dir.Exists)
        {
            dir.Create();
        }

        FileStream fs = new FileStream(path + fileName, FileMode.Create);

        fs.Write(inputBytes, 0, inputBytes.Length);
             
		fs.Flush();
		fs.Close();
		fs.Dispose();
    }

    /// <summary>
    /// 得到机器标识码
    /// </summary>
    /// <returns>标识码</returns>
    public string GetMachineID()
    {
        // Before PhoneInit both parts are null, which concatenate as empty, so the result is just
        // "-".
        return mPhoneMac + "-" + mPhoneUniqueID;
    }

    /// <summary>
    /// Destroying this object also drops the game-server connection.
    /// </summary>
    void OnDestroy()
    {
        Client.Instance.Close();
    }
    
	public void Reset()
	{
		Client.Instance.Close();
	}
}
