/*
 * Callback target for one channel. Each method writes a log line and then calls the HW_ method of
 * the same event on GameMain.instance; only LoginEvent passes its message on. If GameMain.instance
 * is null, each of these calls throws a NullReferenceException.
 */
using UnityEngine;

public class HWReceiver : MonoBehaviour 
{
	public void LoginEvent(string msg)
	{
		Debug.Log("HW____LoginEvent!");
		Debug.Log(msg);
		GameMain.instance.HW_LoginEvent(msg);
	}

	public void LogoutEvent()
	{
		Debug.Log("HW____LogoutEvent!");
		GameMain.instance.HW_LogoutEvent();
	}

	public void PurchaseCancel()
	{
		Debug.Log("HW____PurchaseCancel!");
		GameMain.instance.HW_PurchaseCancel();
	}

	public void PurchaseSuccess()
	{
		Debug.Log("HW____PurchaseSuccess!");
		GameMain.instance.HW_PurchaseSuccess();
	}

	public void PurchaseFailed()
	{
		Debug.Log("HW____PurchaseFailed!");
		GameMain.instance.HW_PurchaseFailed();
	}
}
