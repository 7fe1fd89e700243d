/*
 * Static helpers for one channel: progress is reported to the Android activity when a level change
 * crosses fixed thresholds, and charge requests are cached by transaction ID so that a later
 * success call can look them up and log the result to the server. Three private tables map a goods
 * ID to a product code, a price string and a display name. KoChava_LevelComplete and the charge
 * methods read keyLevelList and chargeDic, which the static constructor fills before first use of
 * the class.
 */
using UnityEngine;
using System.Collections.Generic;

public class ChannelCX : MonoBehaviour 
{
	/// <summary>
	/// Thresholds, checked in list order, that trigger a level report; the static constructor sets
	/// them to 10, 30, 60, 100 and 150.
	/// </summary>
	public static List<int> keyLevelList;

	/// <summary>
	/// Runs once before any static member is used, so keyLevelList and chargeDic are never null
	/// when the static methods run, even though chargeDic is declared at the end of the class.
	/// </summary>
	static ChannelCX()
	{
		List<int> tempList = new List<int> ();
		tempList.Add (10);
		tempList.Add (30);
		tempList.Add (60);
		tempList.Add (100);
		tempList.Add (150);
		keyLevelList = tempList;
		chargeDic = new Dictionary<string, ChargeStruct>();
	}

	/// <summary>
	/// One charge request as passed to DataSense_OnChargeRequest, stored in chargeDic under its
	/// transactionID. The parameterless constructor leaves the strings null and the numbers at 0.
	/// </summary>
	public class ChargeStruct
	{
		public string transactionID;
		public string paymentType;
		public string productID;
		public double amount;
		public string currency;
		public double coinNum;
		public string coinID;
		public ChargeStruct(string inputTransactionID, string inputPaymentType, string inputProductID, double inputAmount, string inputCurrency, double inputCoinNum, string inputCoinID)
		{
			transactionID = inputTransactionID;
			paymentType = inputPaymentType;
			productID = inputProductID;
			amount = inputAmount;
			currency = inputCurrency;
			coinNum = inputCoinNum;
			coinID = inputCoinID;
		}

		public ChargeStruct()
		{
		}
	}

	/// <summary>
	/// Reports each threshold t for which fromLevel &lt; t &lt;= toLevel, so a jump reports every
	/// threshold it passes, in list order. Example: from 25 to 65 reports 30 and then 60; from 30
	/// to 60 reports only 60, because 30 is not greater than fromLevel. If toLevel &lt;= fromLevel
	/// nothing is sent.
	/// </summary>
	public static void KoChava_LevelComplete(int fromLevel, int toLevel)
	{
		for (int i = 0; i < keyLevelList.Count; i++)
		{
			if (fromLevel < keyLevelList [i] && toLevel >= keyLevelList [i])
			{
				// Gets Unity's current Android activity through UnityPlayer for each threshold
				// crossed; the using blocks release both Java references after the call.
				using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer")) 
				{
					using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
					{
						Debug.LogError("KochavaLevelComplete " + keyLevelList [i].ToString()); 
				        jo.Call("KochavaLevelComplete", keyLevelList[i]);
					}
				}
			}
		}
        
        // This check is separate from the loop, so a change that crosses 30 sends both the level
        // report for 30 and the tutorial event.
        if (fromLevel < 30 && toLevel >= 30)
        {
            Kochava_TutorialComplete();
        }
	}

	/// <summary>
	/// Calls the activity's no-argument registration method; a Java-side exception surfaces here as
	/// an exception from Call.
	/// </summary>
	public static void Kochava_RegistrationComplete()
	{
		using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer")) 
		{
			using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
			{
				Debug.LogError("KoChavaRegistration"); 
				jo.Call("KochavaRegistrationComplete");
			}
		}
	}
    
    
    /// <summary>
    /// Called by KoChava_LevelComplete when a level change crosses 30, and can also be called
    /// directly.
    /// </summary>
    public static void Kochava_TutorialComplete()
    {
        using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
            {
                Debug.LogError("KochavaTutorialComplete");
                jo.Call("KochavaTutorialComplete");
            }
        }
    }
    
    public static void Kochava_OnChargeSuccess(string transactionID)
    {
    }

	public static void DataSense_SetAccount(string inputAccountID, string inputAccountName)
	{
	}

	public static void DataSense_SetLevel(int inputLevel)
	{
	}
	public static void DataSense_SignIn(string serverID, string serverName)
	{
	}

	public static void DataSense_SignOut()
	{
	}

	/// <summary>
	/// Adds a new entry or replaces the existing one for the same transactionID, so with duplicate
	/// IDs the latest request wins. A null transactionID makes ContainsKey throw
	/// ArgumentNullException.
	/// </summary>
	public static void DataSense_OnChargeRequest(string transactionID, string paymentType, string productID, double amount, string currency, double coinNum, string coinID)
	{
		ChargeStruct newStruct = new ChargeStruct(transactionID, paymentType, productID, amount, currency, coinNum, coinID);
		if (!chargeDic.ContainsKey(newStruct.transactionID))
		{
			chargeDic.Add(newStruct.transactionID, newStruct);
		}
		else
		{
			chargeDic[newStruct.transactionID] = newStruct;
		}
	}

	/// <summary>
	/// On a hit it logs a "find" line to the server; on a miss it logs that the ID was not found,
	/// then one line per cached key, then the missing ID. The entry is left in chargeDic either
	/// way. A null transactionID throws from ContainsKey.
	/// </summary>
	public static void DataSense_OnChargeSuccess(string transactionID)
	{
		ChargeStruct tempStruct = new ChargeStruct();
		if (chargeDic.ContainsKey(transactionID))
		{
			tempStruct = chargeDic[transactionID];
			NetSender.instance.SEND_SERVERLOG("108:find charge in chargeDic");
		}
		else
		{
			NetSender.instance.SEND_SERVERLOG("108:cant not find charge");
			foreach(string targetKey in chargeDic.Keys)
			{
				NetSender.instance.SEND_SERVERLOG("108:chargeDic contains key " + targetKey);
			}
			NetSender.instance.SEND_SERVERLOG("108:" + transactionID + " not in the chargeDic");
		}
	}

	public static void Login()
	{

	}

	public static void ShowKeyBackAlert()
	{

	}

	public static void PurchaseGoods(string serverID, int itemID)
	{

	}

	public static void Purchase_ThirdParty(string serverID)
	{

	}

	public static void ExitGame()
	{

	}

	/// <summary>
	/// Maps a goods ID to a product code. Any ID not listed returns the same code as 10001. 20003
	/// and 20004 share one code here.
	/// </summary>
	static string GetMCIDByID(int goodsID)
	{
		string MCID = "zwj_30_point";
		switch (goodsID)
		{
		case 10001:
			{
				MCID = "zwj_30_point";
				break;
			}
		case 10002:
			{
				MCID = "zwj_150_point";
				break;
			}
		case 10003:
			{
				MCID = "zwj_300_point";
				break;
			}
		case 10004:
			{
				MCID = "zwj_990_point";
				break;
			}
		case 10005:
			{
				MCID = "zwj_1490_point";
				break;
			}
		case 10006:
			{
				MCID = "zwj_1990_point";
				break;
			}
		case 10007:
			{
				MCID = "zwj_2990_point";
				break;
			}
		case 20001:
			{
				MCID = "zwj_150_card";
				break;
			}
		case 20002:
			{
				MCID = "zwj_300_card";
				break;
			}
		case 20003:
		case 20004:
			{
				MCID = "zwj_990_card";
				break;
			}
		}

		return MCID;
	}

	/// <summary>
	/// Price for the same goods IDs, returned as a string. Example: 10004 gives "990". Unknown IDs
	/// fall back to "30", as 10001 does.
	/// </summary>
	static string GetMCPriceByID(int goodsID)
	{
		string MCPrice = "30";
		switch (goodsID)
		{
		case 10001:
			{
				MCPrice = "30";
				break;
			}
		case 10002:
			{
				MCPrice = "150";
				break;
			}
		case 10003:
			{
				MCPrice = "300";
				break;
			}
		case 10004:
			{
				MCPrice = "990";
				break;
			}
		case 10005:
			{
				MCPrice = "1490";
				break;
			}
		case 10006:
			{
				MCPrice = "1990";
				break;
			}
		case 10007:
			{
				MCPrice = "2990";
				break;
			}
		case 20001:
			{
				MCPrice = "150";
				break;
			}
		case 20002:
			{
				MCPrice = "300";
				break;
			}
		case 20003:
		case 20004:
			{
				MCPrice = "990";
				break;
			}
		}

		return MCPrice;
	}

	/// <summary>
	/// Display name for each goods ID. Unlike the code and price tables, 20003 and 20004 get
	/// different names here. Unknown IDs return the 10001 name.
	/// </summary>
	static string GetMCNameByID(int goodsID)
	{
		string MCName = "60鑽石";
		switch (goodsID)
		{
		case 10001:
			{
				MCName = "60鑽石";
				break;
			}
		case 10002:
			{
				MCName = "300鑽石";
				break;
			}
		case 10003:
			{
				MCName = "600鑽石";
				break;
			}
		case 10004:
			{
				MCName = "1980鑽石";
				break;
			}
		case 10005:
			{
				MCName = "2980鑽石";
				break;
			}
		case 10006:
			{
				MCName = "3980鑽石";
				break;
			}
		case 10007:
			{
				MCName = "5980鑽石";
				break;
			}
		case 20001:
			{
				MCName = "月卡";
				break;
			}
		case 20002:
			{
				MCName = "豪華月卡";
				break;
			}
		case 20003:
			{
				MCName = "終身卡";
				break;
			}
		case 20004:
			{
				MCName = "年卡";
				break;
			}
		}

		return MCName;
	}

	/// <summary>
	/// Static and shared by all callers, with no locking: written by DataSense_OnChargeRequest and
	/// read by DataSense_OnChargeSuccess.
	/// </summary>
	public static Dictionary<string, ChargeStruct> chargeDic;
}
