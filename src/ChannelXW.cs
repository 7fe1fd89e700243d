/*
 * Static Login and PurchaseGoods entry points with empty bodies.
 */
using UnityEngine;

public class ChannelXW : MonoBehaviour
{
	public static void Login()
	{
	}

	public static void PurchaseGoods(string goodsID, string orderID)
	{
	}
}
