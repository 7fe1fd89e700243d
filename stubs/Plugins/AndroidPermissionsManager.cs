// Stand-in for the Android permission plug-in: the stand-in phone's user allows every permission asked for, and the phone remembers it.
using System.Collections.Generic;
using UnityEngine;

public static class AndroidPermissionsManager
{
    private static readonly HashSet<string> Granted = new HashSet<string>();

    public static bool IsPermissionGranted(string permissionName)
    {
        return Granted.Contains(permissionName);
    }

    /// <summary>Asks for each permission in turn; each one is granted and reported to the callback.</summary>
    public static void RequestPermission(string[] permissionNames, AndroidPermissionCallback callback)
    {
        foreach (string permissionName in permissionNames)
        {
            Granted.Add(permissionName);
            Debug.Log("Android permission stand-in: " + permissionName + " granted");
            callback.OnPermissionGranted(permissionName);
        }
    }
}
