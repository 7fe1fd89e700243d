/*
 * Receives purchase callbacks as component messages, logs each, and forwards it to the matching
 * GameMain.instance handler. The finished-purchase and price messages pass their string payload
 * through unchanged.
 */
using UnityEngine;

public class APPLEReceiver : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {

    }

    public void CannelPurchase()
    {
        Debug.Log("APPLE____CannelPurchase!");
        GameMain.instance.APPLE_CannelPurchase();
    }

    public void FinishedPurchase(string msg)
    {
        Debug.Log("APPLE____FinishedPurchase!");
        Debug.Log(msg);
        GameMain.instance.APPLE_FinishedPurchase(msg);
    }

    public void ReceiveGoodsPrice(string msg)
    {
        Debug.Log("APPLE____ReceiveGoodsPrice!");
        Debug.Log(msg);
        GameMain.instance.APPLE_ReceiveGoodsPrice(msg);
    }
}
