/*
 * Login and purchase callback methods for one channel, each with an empty body.
 */
using UnityEngine;

public class OPPOReceiver : MonoBehaviour
{
	public void LoginEvent(string msg)
	{

	}

	public void PurchaseCancel()
	{

	}

	public void PurchaseSuccess()
	{

	}

	public void PurchaseFailed(string msg)
	{

	}
}
