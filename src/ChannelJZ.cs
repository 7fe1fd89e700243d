/*
 * Static fields for user, server, order and goods details; Login and PurchaseGoods(sign) have
 * empty bodies and leave these fields unchanged.
 */
using UnityEngine;

public class ChannelJZ : MonoBehaviour 
{
	public static string uID;
	public static string orderID;
	public static string serverID;
	public static string userName;
	public static string gameUID;
	public static string goodsID;
	public static int goodsPrice;

	public static void Login()
	{
	}

	public static void PurchaseGoods(string sign)
	{
	}
}
