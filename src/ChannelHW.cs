/*
 * Static channel entry points; IsLogined always returns false, and the other methods have empty
 * bodies, so they return at once.
 */
using UnityEngine;

public class ChannelHW 
{
	public static void Login()
	{

	}

	public static bool IsLogined()
	{
		return false;
	}

	public static void SetPlayerInfo(string playerName, string serverID, string playerLv)
	{
	}

	public static void ShowToolTips()
	{

	}

	public static void HideToolTips()
	{

	}

	public static void PurchaseGoods(string orderID, string amount, string productName, string productDesc, string extra)
	{

	}
}
