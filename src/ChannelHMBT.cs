/*
 * Wraps one channel's Android activity. Each action gets Unity's current activity from
 * UnityPlayer, calls a Java method on it and releases both references. Init calls the activity's
 * Init and then requests a fixed list of Android permissions in one go. CheckDownloadObb and
 * DownloadObb do not touch Java. Results of login, purchase and similar calls are not returned
 * through these methods.
 */
using UnityEngine;

public class ChannelHMBT : MonoBehaviour 
{
	/// <summary>
	/// Holds the same permission string as READ_EXTERNAL_STORAGE, so that permission appears twice
	/// in the request array.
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
	private static bool isCheckObb = false;

	/// <summary>
	/// Always returns true and does not use the panel passed in.
	/// </summary>
	public static bool CheckDownloadObb(GeneralPopUpPanel inputPopUpPanel)
	{
		return true;
	}

	/// <summary>
	/// Only writes an error-level log line.
	/// </summary>
	public static void DownloadObb()
	{
		Debug.LogError("DownloadObb called");
	}

	/// <summary>
	/// The activity's Init is called before the permission request, so the Java side is set up by
	/// the time permissions are asked for.
	/// </summary>
	public static void Init()
	{
		using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer")) 
		{
			using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity")) 
			{
				jo.Call("Init");
				GetPermissions();
			}
		}
	}

	/// <summary>
	/// Both callbacks are empty delegates, so granted or denied permissions lead to no action here.
	/// The array has 19 entries but 18 distinct strings, because the storage read permission is
	/// listed twice.
	/// </summary>
	public static void GetPermissions()
	{
		AndroidPermissionCallback cb;
		System.Action<string> grantSucAct = delegate(string grantedPermission) {};
		System.Action<string> grantFailAct = delegate(string deniedPermission) {};
		cb = new AndroidPermissionCallback(grantSucAct, grantFailAct);
        string[] targetPermissionsArr = { STORAGE_PERMISSION, ACCESS_COARSE_LOCATION, ACCESS_FINE_LOCATION, READ_LOGS, SYSTEM_ALERT_WINDOW, INTERNET, ACCESS_WIFI_STATE, ACCESS_NETWORK_STATE, CHANGE_WIFI_STATE, CHANGE_NETWORK_STATE, SEND_SMS, MOUNT_UNMOUNT_FILESYSTEMS,
			READ_EXTERNAL_STORAGE, READ_PHONE_STATE, WRITE_EXTERNAL_STORAGE, PLUGIN, GET_TASKS, BILLING, ACTIVITY_RECOGNITION };
		AndroidPermissionsManager.RequestPermission (targetPermissionsArr, cb);
	}

	/// <summary>
	/// The Java call comes before the log line, so if Call throws, nothing is logged.
	/// </summary>
	public static void Login()
	{
		using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer")) 
		{
			using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
			{
                jo.Call("Login"); 
				Debug.LogError("@@Login");
			}
		}
	}

	public static void Logout()
	{
		Debug.LogError("ChannelEnHM Logout");
		using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer")) 
		{
			using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
			{
				jo.Call("Logout");
			}
		}
	}

	/// <summary>
	/// All seven strings are passed in this order. AndroidJavaObject.Call matches the Java method
	/// by name and argument types, so the Java signature must take seven strings.
	/// </summary>
	public static void UploadRoleInfo(string funcName, string inputRoleID, string inputRoleName, string serverId, string roleLv,string serverName, string time)
	{
        using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer")) 
        {
            using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
            {
                jo.Call("UploadRoleInfo", funcName, inputRoleID, inputRoleName, serverId, roleLv, serverName, time);
            }
		}
	}

	/// <summary>
	/// amount and goodsId go across as Java ints and the other six as strings, in this exact order.
	/// A change of type or order here must be matched by the Java method.
	/// </summary>
	public static void PurchaseGoods(int amount, string serverId, string roleName, string roleLevel, int goodsId, string goodsName, string orderId, string extr)
	{
        using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer")) 
        {
            using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
            {
                jo.Call("PurchaseGoods", amount, serverId, roleName, roleLevel, goodsId, goodsName, orderId, extr);
            }
        }
	}

	public static void MemberCenter()
	{
		using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer")) 
		{
			using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
			{
				jo.Call("MemberCenter");
			}
		}
	}

	/// <summary>
	/// The Java method called is named FaceBookCenter, not FaceBookShare.
	/// </summary>
	public static void FaceBookShare()
	{
		using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer")) 
		{
			using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
			{
				Debug.LogError("@@@FaceBookCenter");
				jo.Call("FaceBookCenter");
			}
		}
	}

	public static void ExitGame()
	{
		using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer")) 
		{
			using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
			{
				jo.Call("ExitGame");
			}
		}
	}

    static System.Action<string> lg;
    static System.Action<string> lh;
}
