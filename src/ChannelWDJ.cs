/*
 * Static Login and PurchaseGoods methods for one channel, both with empty bodies.
 */
using UnityEngine;

public class ChannelWDJ : MonoBehaviour 
{
	public static void Login()
	{
	}

	public static void PurchaseGoods(string inputOrderID, string inputProductID, string goodsName, long inputPriceInFen, string cpUserInfo)
	{
	}
}
