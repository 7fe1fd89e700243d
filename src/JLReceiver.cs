/*
 * Callback target that logs each event and forwards it to the matching JL_ method on
 * GameMain.instance. Only LoginEvent passes its message on.
 */
using UnityEngine;


public class JLReceiver : MonoBehaviour 
{
	public void LoginEvent(string msg)
	{
		Debug.Log("JL____LoginEvent!");
		Debug.Log(msg);
		GameMain.instance.JL_LoginEvent(msg);
	}

	public void PurchaseCancel(string msg)
	{
		Debug.Log("JL____PurchaseCancel!");
		GameMain.instance.JL_PurchaseCancel();
	}

	public void PurchaseSuccess(string msg)
	{
		Debug.Log("JL____PurchaseSuccess!");
		GameMain.instance.JL_PurchaseSuccess();
	}

	/// <summary>
	/// After GameMain is told, the failure text is also shown in a one-button message box.
	/// </summary>
	public void PurchaseFailed(string msg)
	{
		Debug.Log("JL____PurchaseFailed!");
		GameMain.instance.JL_PurchaseFailed();
		UIMain.Instance.PopUpSingelBtnMessageBox("错误", msg);
	}	
}
