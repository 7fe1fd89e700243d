/*
 * Static channel state (an API key, a player ID and an order ID) with Login and PurchaseGoods
 * methods that do nothing.
 */
using UnityEngine;

public class ChannelJL : MonoBehaviour 
{
	public static string apiKey = "YOUR_API_KEY";
	public static string playerID;
	public static string orderID;
	public static void Login()
	{

	}

	public static void PurchaseGoods(string outOrderNum, string summitTime)
	{

	}
}
