using UnityEngine;

/// <summary>
/// The device the game runs on. GameMain calls Init once as it wakes, so the log starts with which
/// device and system it came from.
/// </summary>
public class GameSysInfo
{
    public static void Init()
    {
        Debug.Log("GameSysInfo " + SystemInfo.deviceModel + " | " + SystemInfo.operatingSystem + " | " + Screen.width + "x" + Screen.height + " | " + Application.platform);
    }
}
