// Stand-in for the game's Android activity and its channel SDK (what AndroidJavaClass("com.unity3d.player.UnityPlayer")'s "currentActivity" reaches): login, payment, role upload; it answers the channel receiver object the way the SDK does, by message, on the next frame.
using System;
using System.Collections;
using System.Security.Cryptography;
using System.Text;
using UnityEngine;

/// <summary>
/// UnityPlayer's static "currentActivity": the running activity.
/// </summary>
public class UnityPlayer : AndroidJavaHandler
{
    public const string ClassName = "com.unity3d.player.UnityPlayer";

    public override object GetStatic(string fieldName)
    {
        if (fieldName == "currentActivity")
        {
            return new AndroidJavaObject(UnityPlayerActivity.ClassName);
        }
        Debug.LogError("UnityPlayer stand-in has no static " + fieldName);
        return null;
    }
}

/// <summary>
/// The activity. Login signs the phone's account in to the channel (the setting CHANNEL_USER names it,
/// else the machine's user) with a session, and answers "LoginEvent" with "user|account id|session".
/// A purchase is answered "PurchaseFailed": there is no payment here, so nothing is ever paid.
/// </summary>
public class UnityPlayerActivity : AndroidJavaHandler
{
    public const string ClassName = "com.unity3d.player.UnityPlayerActivity";

    /// <summary>The name of the scene object that carries the channel's receiver script.</summary>
    private const string ReceiverObjectName = "HMBTReceiver";

    private string session;

    public override object Call(AndroidJavaObject target, string methodName, object[] args)
    {
        Debug.Log("Activity stand-in: " + methodName + "(" + string.Join(", ", args ?? new object[0]) + ")");
        switch (methodName)
        {
            case "Init":
            case "UploadRoleInfo":
                // The SDK takes these and answers nothing.
                break;
            case "Login":
                Login();
                break;
            case "PurchaseGoods":
                Answer("PurchaseFailed", null);
                break;
            default:
                Debug.LogError("Activity stand-in has no method " + methodName);
                break;
        }
        return null;
    }

    private void Login()
    {
        string user = Environment.GetEnvironmentVariable("CHANNEL_USER");
        if (string.IsNullOrEmpty(user))
        {
            user = Environment.UserName;
        }
        if (session == null)
        {
            session = Guid.NewGuid().ToString("N");
        }
        // The channel's account id: the same for the same user name.
        string accountID = Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(user))).Substring(0, 16).ToLowerInvariant();
        Answer("LoginEvent", user + "|" + accountID + "|" + session);
    }

    /// <summary>
    /// Sends the message to the receiver object on the next frame, as a message from the Java side arrives.
    /// </summary>
    private static void Answer(string methodName, string message)
    {
        GameObject receiver = GameObject.Find(ReceiverObjectName);
        MonoBehaviour host = receiver == null ? null : receiver.GetComponent<MonoBehaviour>();
        if (host == null)
        {
            Debug.LogError("Activity stand-in: no object " + ReceiverObjectName + " to send " + methodName + " to");
            return;
        }
        host.StartCoroutine(Deliver(receiver, methodName, message));
    }

    private static IEnumerator Deliver(GameObject receiver, string methodName, string message)
    {
        yield return null;
        if (message == null)
        {
            receiver.SendMessage(methodName);
        }
        else
        {
            receiver.SendMessage(methodName, message);
        }
    }
}
