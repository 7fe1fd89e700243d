// Stand-in plug-ins' registration: the host calls Install once at start so the Java calls reach the stand-in activity.
using UnityEngine;

public static class Plugins
{
    public static void Install()
    {
        AndroidJavaObject.Register(UnityPlayer.ClassName, new UnityPlayer());
        AndroidJavaObject.Register(UnityPlayerActivity.ClassName, new UnityPlayerActivity());
    }
}
