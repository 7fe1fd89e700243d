/*
 * Loads function unlock conditions from the "UnlockConfig" data into a static dictionary keyed by
 * function ID. GetUnlockConfig returns a default object for unknown IDs. GetUnlockString turns an
 * entry's positive requirements into localized text.
 */
using System.Collections.Generic;
using UnityEngine;

public class UnlockConfigManager : ProtoBase
{
	public class UnlockConfig
	{
		public int unlockFunctionID;

		public int rebornTimes;

		public int needLevel;

		public int clearLevel;

		public int tutorialID;

		public int needVIPLevel;

		public int functionVersionNeeded;

		public UnlockConfig(m.UnlockConfig s)
		{
			this.unlockFunctionID = s.UnlockFunctionID;
			this.rebornTimes = s.RebornTimes;
			this.needLevel = s.NeedLevel;
			this.clearLevel = s.ClearLevel;
			this.tutorialID = s.TutorialID;
			this.needVIPLevel = s.VIPLevel;
			this.functionVersionNeeded = s.FunctionVersionNeeded;
		}

		/// <summary>
		/// Fallback for a missing ID: IDs -1 and every requirement 0, so GetUnlockString returns an
		/// empty string.
		/// </summary>
		public UnlockConfig()
		{
			this.unlockFunctionID = -1;
			this.functionVersionNeeded = -1;
		}

		/// <summary>
		/// Each positive requirement adds one localized line, with lines after the first set off by
		/// a line break and 或. E.g. reborn 2 and VIP 3 give two lines, and needLevel 0 is skipped.
		/// </summary>
		public string GetUnlockString()
		{
			LSCManager.GetLS(LSInfo.buff阶段);
			string text = string.Empty;
			if (this.rebornTimes > 0)
			{
				text += ((!(text != string.Empty)) ? string.Empty : "\n或");
				text += string.Format(LSCManager.GetLS(LSInfo.需要转生_次以解锁), this.rebornTimes);
			}
			if (this.needLevel > 0)
			{
				text += ((!(text != string.Empty)) ? string.Empty : "\n或");
				text += string.Format(LSCManager.GetLS(LSInfo.需要等级达到_级以解锁), this.needLevel);
			}
			if (this.clearLevel > 0)
			{
				// clearLevel is a stage ID, looked up so the text can show the stage name.
				StageConfigManager.SmallStageConfig smallStageConfig = StageConfigManager.GetSmallStageConfig(this.clearLevel);
				text += ((!(text != string.Empty)) ? string.Empty : "\n或");
				text += string.Format(LSCManager.GetLS(LSInfo.需要通关普通难度_关卡以解锁), smallStageConfig.name);
			}
			if (this.tutorialID > 0)
			{
				text += ((!(text != string.Empty)) ? string.Empty : "\n或");
				// A tutorial requirement adds fixed text with no arguments.
				text += string.Format(LSCManager.GetLS(LSInfo.这真不能说), new object[0]);
			}
			if (this.needVIPLevel > 0)
			{
				text += ((!(text != string.Empty)) ? string.Empty : "\n或");
				text += string.Format(LSCManager.GetLS(LSInfo.需要VIP_以解锁), this.needVIPLevel);
			}
			return text;
		}
	}

	public static Dictionary<int, UnlockConfigManager.UnlockConfig> unlockConfigDic = new Dictionary<int, UnlockConfigManager.UnlockConfig>();

	public static void Init()
	{
		UnlockConfigManager.ReadData();
	}

	private static void ReadData()
	{
		List<m.UnlockConfig> list = ProtoBase.LoadPoto<m.UnlockConfig>("UnlockConfig");
		foreach (m.UnlockConfig s in list)
		{
			UnlockConfigManager.UnlockConfig value = new UnlockConfigManager.UnlockConfig(s);
			// Dictionary.Add throws on a duplicate function ID, while TriggerConfigManager logs
			// and skips duplicates.
			UnlockConfigManager.unlockConfigDic.Add(value.unlockFunctionID, value);
		}
	}

	public static UnlockConfigManager.UnlockConfig GetUnlockConfig(int unlockFunctionID)
	{
		// Unlike GetTriggerConfig, a missing ID is not logged.
		if (UnlockConfigManager.unlockConfigDic.ContainsKey(unlockFunctionID))
		{
			return UnlockConfigManager.unlockConfigDic[unlockFunctionID];
		}
		return new UnlockConfigManager.UnlockConfig();
	}
}
