/*
 * Channel helpers with two PurchaseGoods overloads that only log their arguments, and a
 * RegisterPurchasePara that stores six order values in static caches. ExitGame sets waitingExit,
 * which MZReceiver.ExitCancel clears.
 */
using UnityEngine;

public class ChannelMZ : MonoBehaviour 
{
    /// <summary>
    /// Starts as an empty string rather than null.
    /// </summary>
    public static string mUID = string.Empty;
    
	public static string GAME_ID = "YOUR_GAME_ID";
	public static string GAME_KEY = "YOUR_GAME_KEY";

	/// <summary>
	/// Set to true by ExitGame; in the code shown, only MZReceiver.ExitCancel sets it back to
	/// false.
	/// </summary>
	public static bool waitingExit = false;

	public static void Login()
	{
	}

	/// <summary>
	/// Writes all six order values into one error-level log line.
	/// </summary>
	public static void PurchaseGoods(string inputOrderID, string inputProductID, string inputTitle, string inputTotalPrice, long inputTimeStamp, string inputCpInfo)
	{
		Debug.LogError("PurchaseGoods inputOrderID " + inputOrderID + " inputProductID = " + inputProductID + " inputTitle = " + inputTitle + " inputTotalPrice = "+ inputTotalPrice + " inputTimeSteamp = " + inputTimeStamp + " inputCPInfo = " + inputCpInfo);
    }


    static string orderIDCache;
    static string productIDCache;
    static string titleCache;
    static string totalPriceCache;
    static long timeStampCache;
    static string CpInfoCache;

    /// <summary>
    /// Each call overwrites all six caches, so only the most recent order is kept.
    /// </summary>
    public static void RegisterPurchasePara(string inputOrderID, string inputProductID, string inputTitle, string inputTotalPrice, long inputTimeStamp, string inputCpInfo)
    {
        orderIDCache = inputOrderID;
        productIDCache = inputProductID;
        titleCache = inputTitle;
        totalPriceCache = inputTotalPrice;
        timeStampCache = inputTimeStamp;
        CpInfoCache = inputCpInfo;
    }

    /// <summary>
    /// Overload picked when one string is passed; it only logs the sign.
    /// </summary>
    public static void PurchaseGoods(string inputSign)
    {
		Debug.LogError("PurchaseGoods inputSign "  + inputSign);
        
    }

    public static void ExitGame()
    {
		waitingExit = true;
    }

}
