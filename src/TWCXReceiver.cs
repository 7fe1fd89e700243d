/*
 * Forwards login messages to GameMain.instance.CX_LoginEvent, the same target as CXReceiver, while
 * the purchase callbacks only write a log line.
 */
using UnityEngine;

public class TWCXReceiver : MonoBehaviour 
{
	public void LoginEvent(string msg)
	{
		Debug.Log("TWCX____LoginEvent!");
		Debug.Log(msg);
		GameMain.instance.CX_LoginEvent(msg);
	}

	public void PurchaseCancel()
	{
		Debug.Log("TWCX____PurchaseCancel!");
	}

	public void PurchaseSuccess()
	{
		Debug.Log("TWCX____PurchaseSuccess!");
	}

	public void PurchaseFailed(string msg)
	{
		Debug.Log("TWCX____PurchaseFailed!");
	}
}
