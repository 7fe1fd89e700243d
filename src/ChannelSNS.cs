/*
 * Static Login, PurchaseGoods and ExitGame methods with empty bodies.
 */
using UnityEngine;

public class ChannelSNS : MonoBehaviour
{
	public static void Login()
	{
	}

	public static void PurchaseGoods()
	{
	}

	public static void ExitGame()
	{
	}
}
