/*
 * Callback target that logs each event and forwards it to the matching MZ_ method on
 * GameMain.instance. ExitCancel instead clears ChannelMZ.waitingExit, undoing ChannelMZ.ExitGame.
 */
using UnityEngine;

public class MZReceiver : MonoBehaviour 
{
	void Start () {
	
	}

	public void LoginEvent(string msg)
	{
		Debug.Log("MZ____LoginEvent");
		Debug.Log(msg);
		GameMain.instance.MZ_LoginEvent(msg);
	}

	public void LoginError(string msg)
	{
		Debug.Log("MZ____LoginError");
		Debug.Log(msg);
		GameMain.instance.MZ_LoginError(msg);
	}

	public void PurchaseCancel()
	{
		Debug.Log("MZ____PurchaseCancel!");
		GameMain.instance.MZ_PurchaseCancel();
	}

	/// <summary>
	/// The order ID is only logged; MZ_PurchaseSuccess is called with no arguments.
	/// </summary>
	public void PurchaseSuccess(string orderID)
	{
		Debug.Log("MZ____PurchaseSuccess!");
		Debug.Log("orderID = " + orderID);
		GameMain.instance.MZ_PurchaseSuccess();
	}
	
	/// <summary>
	/// GameMain is told first, then the failure text is shown in a one-button message box.
	/// </summary>
	public void PurchaseFailed(string msg)
	{
		Debug.Log("MZ____PurchaseFailed!");
		Debug.LogError(msg);
		GameMain.instance.MZ_PurchaseFailed();
		UIMain.Instance.PopUpSingelBtnMessageBox("购买错误", msg);
	}

	public void ExitCancel(string msg)
	{
		Debug.Log("MZ___ExitCancel");
		ChannelMZ.waitingExit = false;
	}
}
