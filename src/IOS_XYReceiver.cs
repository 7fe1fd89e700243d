/*
 * Receives XY login, logout and purchase messages, logs each, and forwards it to
 * GameMain.instance. Login and logout pass the message string on; purchase cancel, success and
 * failure call their handlers without it.
 */
using UnityEngine;

public class IOS_XYReceiver : MonoBehaviour
{
    public void LoginEvent(string msg)
    {
        Debug.Log("LoginEvent! msg = " + msg);
        GameMain.instance.IOS_XY_LoginEvent(msg);
    }

    public void LogoutEvent(string msg)
    {
        Debug.Log("LogoutEvent! msg = " + msg);
        GameMain.instance.IOS_XY_LogoutEvent(msg);
    }

    public void PurchaseCancel(string msg)
    {
        Debug.Log("PurchaseCancel");
        GameMain.instance.IOS_XY_PurchaseCancel();
    }

    public void PurchaseSuccess(string msg)
    {
        Debug.Log("PurchaseSuccess");
        GameMain.instance.IOS_XY_PurchaseSuccess();
    }

    public void PurchaseFailed(string msg)
    {
        Debug.Log("PurchaseFailed");
        GameMain.instance.IOS_XY_PurchaseFailed();
    }
}
