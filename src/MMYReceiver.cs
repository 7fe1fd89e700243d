/*
 * Callback target that logs each event and calls the matching MMY_ method on GameMain.instance.
 * Every method takes a string, but only LoginEvent forwards it.
 */
using UnityEngine;

public class MMYReceiver : MonoBehaviour 
{
	public void LoginEvent(string msg)
	{
		Debug.Log("MMY____LoginEvent!");
		Debug.Log(msg);
		GameMain.instance.MMY_LoginEvent(msg);
	}

	/// <summary>
	/// msg is ignored here.
	/// </summary>
	public void LogoutEvent(string msg)
	{
		Debug.Log("MMY____LogoutEvent!");
		GameMain.instance.MMY_LogoutEvent();
	}

	public void PurchaseSuccess(string msg)
	{
		Debug.Log("MMY____PurchaseSuccess!");
		GameMain.instance.MMY_PurchaseSuccess();
	}

	public void PurchaseFailed(string msg)
	{
		Debug.Log("MMY____PurchaseFailed!");
		GameMain.instance.MMY_PurchaseFailed();
	}
}
