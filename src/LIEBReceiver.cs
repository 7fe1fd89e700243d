/*
 * Callback target whose three methods each log the event name and message, then call the matching
 * LIEB_ method on GameMain.instance.
 */
using UnityEngine;

public class LIEBReceiver : MonoBehaviour {
	
	public void LoginEvent(string msg)
	{
		Debug.Log("LIEB____LoginEvent!");
		Debug.Log(msg);
		GameMain.instance.LIEB_LoginEvent(msg);
	}

	/// <summary>
	/// msg is only logged; LIEB_PurchaseSuccess is called with no arguments.
	/// </summary>
	public void PurchaseSuccess(string msg)
	{
		Debug.Log("LIEB____PurchaseSuccess!");
		Debug.Log(msg);
		GameMain.instance.LIEB_PurchaseSuccess();
	}

	public void PurchaseFailed(string msg)
	{
		Debug.Log("LIEB____PurchaseFailed!");
		Debug.Log(msg);
		GameMain.instance.LIEB_PurchaseFailed();
	}
}
