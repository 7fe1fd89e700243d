/*
 * Callback target that logs each login, logout and purchase event and calls the matching KP_
 * method on GameMain.instance. Only LoginEvent passes a message on; if GameMain.instance is null,
 * the forwarding call throws.
 */
using UnityEngine;

public class KPReceiver : MonoBehaviour 
{
	void Start () {
	}

	public void LoginEvent(string msg)
	{
		Debug.Log("KP____LoginEvent!");
		Debug.Log(msg);
		GameMain.instance.KP_LoginEvent(msg);
	}

	public void LogoutEvent()
	{
		Debug.Log("KP____LogoutEvent!");
		GameMain.instance.KP_LogoutEvent();
	}

	public void PurchaseCancel()
	{
		Debug.Log("KP____PurchaseCancel!");
		GameMain.instance.KP_PurchaseCancel();
	}

	public void PurchaseSuccess()
	{
		Debug.Log("KP____PurchaseSuccess!");
		GameMain.instance.KP_PurchaseSuccess();
	}

	public void PurchaseFailed()
	{
		Debug.Log("KP____PurchaseFailed!");
		GameMain.instance.KP_PurchaseFailed();
	}

}
