/*
 * Receives SNS login, logout and purchase messages, logs each, and forwards it to the matching
 * GameMain.instance handler. Only login and purchase success pass the message string on; logout,
 * cancel and failure drop it.
 */
using UnityEngine;

public class IOS_SNSReceiver : MonoBehaviour
{
    public void LoginEvent(string msg)
    {
        Debug.Log("LoginEvent! msg = " + msg);
        GameMain.instance.IOS_SNS_LoginEvent(msg);
    }

    public void LogoutEvent(string msg)
    {
        Debug.Log("LogoutEvent! msg = " + msg);
        GameMain.instance.IOS_SNS_LogoutEvent();
    }

    public void PurchaseCancel(string msg)
    {
        Debug.Log("PurchaseCancel");
        GameMain.instance.IOS_SNS_PurchaseCancel();
    }

    public void PurchaseSuccess(string msg)
    {
        Debug.Log("PurchaseSuccess");
        GameMain.instance.IOS_SNS_PurchaseSuccess(msg);
    }

    public void PurchaseFailed(string msg)
    {
        Debug.Log("PurchaseFailed");
        GameMain.instance.IOS_SNS_PurchaseFailed();
    }
}
