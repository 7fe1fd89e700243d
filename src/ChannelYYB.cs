/*
 * Static QQ and WeChat login, logout, restore and purchase calls, each with an empty body.
 */
using UnityEngine;

public class ChannelYYB 
{
	public static void QQLogin()
	{

	}

	public static void WCLogin()
	{
	}

	public static void SDKLogout()
	{

	}

	public static void RecoverSDKInfo()
	{
	}

	public static void WCRefreshLogin()
	{
	}

	public static void PurchaseGoods(int amount)
	{

	}
}
