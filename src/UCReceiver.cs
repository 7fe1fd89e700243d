using UnityEngine;

/// <summary>
/// Login, logout and purchase callbacks for one channel, each with an empty body.
/// </summary>
public class UCReceiver : MonoBehaviour 
{
	public void LoginEvent(string msg)
	{
    }

	public void LogoutEvent() {}

	public void PurchaseCancel() {}

	public void PurchaseSuccess() {}

	public void PurchaseFailed() {}
}
