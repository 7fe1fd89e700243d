/*
 * Login, logout and purchase-finished callbacks with empty bodies.
 */
using UnityEngine;

public class XWReceiver : MonoBehaviour
{
	public void LoginEvent(string msg)
	{

	}

	public void Logout(string msg) 
	{

	}

	public void PurchaseOver(string msg)
	{

	}
}
