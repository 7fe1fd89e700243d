// Stand-in for the Android permission plug-in's callback: what to do with each permission the user granted (the stand-in user denies none).
using System;

public class AndroidPermissionCallback
{
    private readonly Action<string> onGranted;

    public AndroidPermissionCallback(Action<string> onGrantedCallback, Action<string> onDeniedCallback)
    {
        onGranted = onGrantedCallback;
    }

    public void OnPermissionGranted(string permissionName)
    {
        if (onGranted != null)
        {
            onGranted(permissionName);
        }
    }
}
