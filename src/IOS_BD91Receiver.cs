/*
 * Logs login messages and forwards them to GameMain.instance's BD91 login handler.
 */
using UnityEngine;

public class IOS_BD91Receiver : MonoBehaviour
{
    public void LoginEvent(string msg)
    {
        Debug.Log("LoginEvent! msg = " + msg);
        GameMain.instance.IOS_BD91_LoginEvent(msg);
    }
}
