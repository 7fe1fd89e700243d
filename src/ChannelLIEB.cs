/*
 * Static Login and PurchaseGoods entry points whose bodies are empty.
 */
using UnityEngine;

public class ChannelLIEB : MonoBehaviour {

	public static void Login()
	{
	}

	public static void PurchaseGoods(string userId, float goodsPrice, int serverID, string goodsName, string cpProInfo)
	{
	}
}
