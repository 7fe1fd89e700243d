/*
 * Channel callback target: each method logs the event and forwards it to the matching HMBT_ method
 * on GameMain.instance, except UpdateFirstLoginData, which stores its message in PlayerPrefs.
 */
using UnityEngine;

public class HMBTReceiver : MonoBehaviour 
{

	void Start () 
	{
	}

	public void LoginEvent(string msg)
	{
		Debug.Log("EnHM____LoginEvent!");
		Debug.Log(msg);
		GameMain.instance.HMBT_LoginEvent(msg);
	}

	public void LogoutEvent()
	{
		Debug.Log("HMBT____LogoutEvent!");
		GameMain.instance.HMBT_LogoutEvent();

	}

	public void PurchaseCancel()
	{
		Debug.Log("HMBT____PurchaseCancel!");
		GameMain.instance.HMBT_PurchaseCancel();
	}

	/// <summary>
	/// returnInfo is only logged; GameMain gets no arguments.
	/// </summary>
	public void PurchaseSuccess(string returnInfo)
	{
		Debug.Log("HMBT____PurchaseSuccess! returnInfo = " + returnInfo);
		GameMain.instance.HMBT_PurchaseSuccess();
	}

	public void PurchaseFailed()
	{
		Debug.Log("HMBT____PurchaseFailed!");
		GameMain.instance.HMBT_PurchaseFailed();
	}

	/// <summary>
	/// Overwrites any earlier value under the "_FIRSTLOGIN" key; PlayerPrefs keeps it across app
	/// restarts.
	/// </summary>
	public void UpdateFirstLoginData(string msg)
	{
		Debug.LogError("@@@_FIRSTLOGIN!"+msg);
		PlayerPrefs.SetString("_FIRSTLOGIN", msg);
	}
}
