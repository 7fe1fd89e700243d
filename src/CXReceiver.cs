/*
 * Receives callbacks by method name: LoginEvent logs the message and passes it on to
 * GameMain.instance.CX_LoginEvent, while the three purchase callbacks only write a log line.
 */
using UnityEngine;

public class CXReceiver : MonoBehaviour 
{
	public void LoginEvent(string msg)
	{
		Debug.Log("CX____LoginEvent!");
		Debug.Log(msg);
		// If GameMain.instance is null when a login arrives, this call throws a
		// NullReferenceException.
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
