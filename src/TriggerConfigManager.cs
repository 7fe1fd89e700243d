/*
 * Loads trigger configs from the "TriggerConfig" data into a static dictionary keyed by trigger
 * ID. New data from ReceiveNewData can replace entries later. Init must run before lookups.
 * GetTriggerConfig returns a default object with -1 IDs for unknown IDs rather than null.
 */
using System.Collections.Generic;
using UnityEngine;

public class TriggerConfigManager : ProtoBase
{
	public class TriggerConfig
	{
		public int triggerID;
		public string triggerIcon;
		public string triggerName;
		public int triggerTiming;
		public int triggerActiveSkillID;
		public int triggerCoolDownInMilliSecond;
		public int maxTriggerTimesEveryBattle;

		public TriggerConfig(m.TriggerConfig s)
		{
			this.triggerID = s.TriggerID;
			this.triggerIcon = s.TriggerIcon;
			this.triggerName = s.TriggerName;
			this.triggerTiming = s.TriggerTiming;
			this.triggerActiveSkillID = s.TriggerActiveSkillID;
			this.triggerCoolDownInMilliSecond = s.TriggerCoolDownInMilliSecond;
			this.maxTriggerTimesEveryBattle = s.MaxTriggerTimesEveryBattle;
		}

		/// <summary>
		/// Fallback returned for a missing ID: IDs -1, zero timing and cooldown, -1 max trigger
		/// count, and null icon and name.
		/// </summary>
		public TriggerConfig()
		{
			this.triggerID = -1;
			this.triggerTiming = 0;
			this.triggerActiveSkillID = -1;
			this.triggerCoolDownInMilliSecond = 0;
			this.maxTriggerTimesEveryBattle = -1;
		}
	}

	public static Dictionary<int, TriggerConfigManager.TriggerConfig> triggerConfigDic = new Dictionary<int, TriggerConfigManager.TriggerConfig>();

	public static void Init()
	{
		TriggerConfigManager.ReadData();
	}

	private static void ReadData()
	{
		List<m.TriggerConfig> list = ProtoBase.LoadPoto<m.TriggerConfig>("TriggerConfig");
		for (int i = 0; i < list.Count; i++)
		{
			m.TriggerConfig s = list[i];
			TriggerConfigManager.TriggerConfig triggerConfig = new TriggerConfigManager.TriggerConfig(s);
			// On a duplicate ID the first entry is kept and the ID is logged as an error.
			if (TriggerConfigManager.triggerConfigDic.ContainsKey(triggerConfig.triggerID))
			{
				Debug.LogError(triggerConfig.triggerID);
			}
			else
			{
				TriggerConfigManager.triggerConfigDic.Add(triggerConfig.triggerID, triggerConfig);
			}
		}
	}

	public static TriggerConfigManager.TriggerConfig GetTriggerConfig(int ID)
	{
		// A missing ID logs an error and returns a new fallback each call; it is not stored in the
		// dictionary.
		if (TriggerConfigManager.triggerConfigDic.ContainsKey(ID))
		{
			return TriggerConfigManager.triggerConfigDic[ID];
		}
		Debug.LogError("GetTriggerConfig failed ID = " + ID.ToString());
		return new TriggerConfigManager.TriggerConfig();
	}

	/// <summary>
	/// A null array is ignored. Existing entries with incoming IDs are removed first, then all
	/// incoming entries are added. Dictionary.Add throws if the array itself holds the same ID
	/// twice.
	/// </summary>
	public static void ReceiveNewData(m.TriggerConfig[] triggerConfig)
	{
		if (triggerConfig != null)
		{
			for (int i = 0; i < triggerConfig.Length; i++)
			{
				m.TriggerConfig triggerConfig2 = triggerConfig[i];
				if (TriggerConfigManager.triggerConfigDic.ContainsKey(triggerConfig2.TriggerID))
				{
					TriggerConfigManager.triggerConfigDic.Remove(triggerConfig2.TriggerID);
				}
			}
			for (int j = 0; j < triggerConfig.Length; j++)
			{
				TriggerConfigManager.TriggerConfig triggerConfig3 = new TriggerConfigManager.TriggerConfig(triggerConfig[j]);
				TriggerConfigManager.triggerConfigDic.Add(triggerConfig3.triggerID, triggerConfig3);
			}
		}
	}
}
