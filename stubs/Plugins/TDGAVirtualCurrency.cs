// Stand-in for TalkingData's game analytics (TDGAVirtualCurrency): the events go to the log instead of the analytics service.
using UnityEngine;

public static class TDGAVirtualCurrency
{
    /// <summary>A charge (a real-money purchase) went through, by its order id.</summary>
    public static void OnChargeSuccess(string orderId)
    {
        Debug.Log("TalkingData stand-in: charge success, order " + orderId);
    }
}
