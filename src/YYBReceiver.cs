/*
 * Login, login error and purchase callbacks for one channel, each with an empty body.
 */
using UnityEngine;

public class YYBReceiver : MonoBehaviour 
{

	public void LoginEvent(string msg)
	{

	}

	public void LoginError(string msg)
	{

	}

	public void PurchaseSuccess(string msg)
	{
	}

	public void PurchaseFailed(string msg)
	{
	}	
}
