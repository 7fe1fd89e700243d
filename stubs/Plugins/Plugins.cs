// Stand-in for the Android runtime's Java classes: the host calls Install once at start so the scripts' Java calls reach the stand-in activity.
using UnityEngine;

public static class Plugins
{
    public static void Install()
    {
        AndroidJavaObject.Register(UnityPlayer.ClassName, new UnityPlayer());
        AndroidJavaObject.Register(UnityPlayerActivity.ClassName, new UnityPlayerActivity());
    }
}
