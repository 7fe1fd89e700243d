/*
 * Static product fields and channel calls; Init runs Login only on its first call.
 */
using UnityEngine;

public class ChannelVIVO 
{
	public static string ProductName = null;
	public static string ProductDes;
	public static int ProductPrice;
	public static string Extra;
	/// <summary>
	/// Set by the first Init call so that later calls return early.
	/// </summary>
	static private bool isInit = false;

	/// <summary>
	/// Example: the first call sets isInit and calls Login; a second call returns without calling
	/// Login again.
	/// </summary>
	public static void Init()
	{
		if (isInit)
			return;
		isInit = true;
		Login();
	}

	public static void Login()
	{
	}

	public static void ShowToolTips()
	{
	}

	public static void HideToolTips()
	{

	}

	public static void PurchaseGoods(string orderNumber, string accessKey)
	{
	}
}
