/*
 * Static Login and ten-argument PurchaseGoods methods; both have empty bodies.
 */
using UnityEngine;

public class ChannelXM : MonoBehaviour 
{
	public static void Login()
	{
	}

	public static void PurchaseGoods(string orderID, string goodsName, string productCode, string cpUserInfo, string userBalance, string vipLevel, string guildID, string userLv, string userName, string serverName)
	{
	}
}
