/*
 * Login, logout and purchase callbacks for one channel; LoginEvent takes three strings, and every
 * body is empty.
 */
using UnityEngine;

public class SWReceiver : MonoBehaviour 
{
	public void LoginEvent(string guid, string accessToken, string refreshToken)
	{
	}

	public void LoginFail()
	{
	}

	public void Logout()
	{
	}

	public void ReserveLoginFail()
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
