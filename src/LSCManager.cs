/*
 * Loads text records into a list and a dictionary keyed by ID. GetLS casts an LSInfo value to int
 * and returns the matching Description.
 */
using System.Collections.Generic;
using UnityEngine;

public class LSCManager : ProtoBase
{
	public class ScriptConfig
	{
		public int ID;

		public string Description;

		public ScriptConfig(m.ScriptConfig s)
		{
			ID = s.ID;
			Description = s.Description;
		}

		public ScriptConfig()
		{
			ID = -1;
			Description = string.Empty;
		}
	}

	public static List<ScriptConfig> ScriptConfigList = new List<ScriptConfig>();

	public static Dictionary<int, ScriptConfig> ScriptConfigDic = new Dictionary<int, ScriptConfig>();

	public static void Init()
	{
		ReadData();
	}

	private static void ReadData()
	{
		List<m.ScriptConfig> list = LoadPoto<m.ScriptConfig>("ScriptConfig");
		for (int i = 0; i < list.Count; i++)
		{
			m.ScriptConfig s = list[i];
			ScriptConfig scriptConfig = new ScriptConfig(s);
			// Two records with the same ID make Add throw during Init.
			ScriptConfigDic.Add(scriptConfig.ID, scriptConfig);
			ScriptConfigList.Add(scriptConfig);
		}
	}

	public static string GetLS(LSInfo info)
	{
		int num = (int)info;
		if (ScriptConfigDic.ContainsKey(num))
		{
			return ScriptConfigDic[num].Description;
		}
		// On a missing ID it logs an error and returns a fixed fallback string, not null.
		Debug.LogError("GetLS failed ID = " + num);
		return "未找到语言替换文本";
	}
}
