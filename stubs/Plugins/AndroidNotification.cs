// Stand-in for the Android local-notification plug-in (AndroidNotification): the phone's pending notifications, kept by id and logged; nothing is shown.
using System;
using System.Collections.Generic;
using UnityEngine;

public static class AndroidNotification
{
    /// <summary>One notification the phone holds until it fires.</summary>
    public class Pending
    {
        public int id;
        public DateTime fireTime;
        public string title;
    }

    private static readonly Dictionary<int, Pending> PendingById = new Dictionary<int, Pending>();

    /// <summary>The notifications scheduled and not cancelled, by id.</summary>
    public static Dictionary<int, Pending> Scheduled
    {
        get { return PendingById; }
    }

    /// <summary>Schedules a notification delayMs milliseconds from now; one already held under the id is replaced.</summary>
    public static void SendNotification(int id, long delayMs, string title, string message, Color bgColor)
    {
        Pending notification = new Pending();
        notification.id = id;
        notification.fireTime = DateTime.Now.AddMilliseconds(delayMs);
        notification.title = title;
        PendingById[id] = notification;
        Debug.Log("Notification stand-in: #" + id + " at " + notification.fireTime.ToString("yyyy-MM-dd HH:mm:ss") + " \"" + title + "\": " + message);
    }

    public static void CancelNotification(int id)
    {
        if (PendingById.Remove(id))
        {
            Debug.Log("Notification stand-in: #" + id + " cancelled");
        }
    }

    public static void ClearNotifications()
    {
        PendingById.Clear();
        Debug.Log("Notification stand-in: all cleared");
    }
}
