/*
 * Static channel calls; IsLogined always returns false, and the other methods return without doing
 * anything.
 */
using UnityEngine;

public class ChannelXY 
{
	public static void Init()
	{

	}

	public static void Login()
	{
	}

	public static bool IsLogined()
	{
		return false;
	}

	public static void ShowToolTips()
	{

	}

	public static void HideToolTips()
	{

	}

	public static void PurchaseGoods(float amount, string productName, string extra, int serverID)
	{
	}

	public static void ShowKeyBackAlert(string tips)
	{

	}

	public static void ExitGame()
	{

	}
}
