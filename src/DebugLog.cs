/*
 * Static logging helpers. The tag-less overloads pass string.Empty as the tag, and every overload
 * routes through PreCheckLogInfo, writing to the Unity console only when its result is not
 * string.Empty.
 */
using UnityEngine;

public class DebugLog : MonoBehaviour {

	public static void LogError(string tag, string inputInfo)
	{
		string s = PreCheckLogInfo(tag, inputInfo);
		if (s != string.Empty)
		{
			Debug.LogError(s);
		}
	}
	
	public static void LogWarning(string tag, string inputInfo)
	{
		string s = PreCheckLogInfo(tag, inputInfo);
		if (s != string.Empty)
		{
			Debug.LogWarning(s);
		}
	}
	
	public static void Log(string tag, string inputInfo)
	{
		string s = PreCheckLogInfo(tag, inputInfo);
		if (s != string.Empty)
		{
			Debug.Log(s);
		}
	}
	
	public static void LogError(string inputInfo)
	{
		LogError(string.Empty, inputInfo);
	}
	
	public static void LogWarning(string inputInfo)
	{
		LogWarning(string.Empty, inputInfo);
	}
	
	public static void Log(string inputInfo)
	{
		Log(string.Empty, inputInfo);
	}

	/// <summary>
	/// The returned text is what the callers log. As shown, it returns string.Empty for every tag
	/// and message.
	/// </summary>
	private static string PreCheckLogInfo(string tag, string inputInfo)
	{
	    return string.Empty;
	}
}
