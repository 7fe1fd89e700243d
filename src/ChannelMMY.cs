/*
 * Static channel calls; Login and Logout do nothing, and PurchaseGoods only logs the price.
 */
using UnityEngine;

public class ChannelMMY : MonoBehaviour 
{
	public static void Login()
	{
	}

	public static void Logout()
	{	
	}

	public static void PurchaseGoods(int serverID, string userName, int level, string goodsName, float goodsPrice, string goodsDesc)
	{
		Debug.LogError(goodsPrice);
	}
}
