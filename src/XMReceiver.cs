/*
 * Login, purchase and logout callbacks for one channel, each with an empty body.
 */
using UnityEngine;

public class XMReceiver : MonoBehaviour 
{
	public void LoginEvent(string msg)
	{
	}

	public void PurchaseSuccess(string msg)
	{
	}

	public void PurchaseFailed(string msg)
	{
	}

	public void Logout(string msg) {

	}

}
