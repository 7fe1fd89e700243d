/*
 * Loads the survivor trial and altar tables into static dictionaries keyed by row ID. Trial rows
 * carry semicolon-separated ID strings, which the trial constructor parses into integer lists.
 * GetAllBossID merges the boss lists of all loaded trials. Both single-item getters log an error
 * and return an empty object on a miss.
 */
using System.Collections.Generic;
using UnityEngine;
using m;

public class SurvivorConfigManager:ProtoBase
{
	public class SurvivorTrialConfig
	{
		public int ID;
		public List<int> BossIDList;
		public List<int> PrefixIDList;
		public List<int> AddtiveSkillIDList;

		public int difficulty;
		public float talentMultiple;

		/// <summary>
		/// Each list field is split on ';' and parsed, so "101;102" becomes [101, 102]. An empty
		/// string or a trailing ';' produces an empty piece, and int.Parse throws FormatException;
		/// a null field throws NullReferenceException at Split.
		/// </summary>
		public SurvivorTrialConfig(m.SurvivorTrialConfig s)
		{
			ID = s.ID;
			BossIDList = new List<int>();
			string[] bossArray = s.BossIDList.Split(';');
			foreach(var item in bossArray)
			{
				BossIDList.Add(int.Parse(item));
			}
			PrefixIDList = new List<int>();
			string[] prefixArray = s.PrefixIDList.Split(';');
			foreach(var item in prefixArray)
			{
				PrefixIDList.Add(int.Parse(item));
			}
			AddtiveSkillIDList = new List<int>();
			string[] addtiveArray = s.AddtiveSkillIDList.Split(';');
			foreach(var item in addtiveArray)
			{
				AddtiveSkillIDList.Add(int.Parse(item));
			}
			difficulty = s.difficulty;
			talentMultiple = s.talentMultiple;
		}

		/// <summary>
		/// Leaves all three lists null, so iterating BossIDList on the fallback from
		/// GetSurvivorTrialConfig throws NullReferenceException.
		/// </summary>
		public SurvivorTrialConfig()
		{
		}
	}

	public class SurvivorAltarConfig
	{
		public int id;
		public string name;
		public string relatedPrefabName;
		public string effectIcon;
		public string effectDesc;
		public int statusID;
		public int buffLevel;
		public int buffDuration;

		public int escapeTime;

		public SurvivorAltarConfig(SurvivorTrialAltarConfig s)
		{
			id = s.ID;
			name = s.Name;
			relatedPrefabName = s.RelatedPrefabName;
			effectIcon = s.EffectIcon;
			effectDesc = s.EffectDescription;
			statusID = s.StatusID;
			buffLevel = s.BuffLevel;
			buffDuration = s.BuffDuration;
			escapeTime = s.EscapeTimeInSecond;
		}

		public SurvivorAltarConfig()
		{
		}
	}


	public static Dictionary<int, SurvivorTrialConfig> survivorConfigDic = new Dictionary<int, SurvivorTrialConfig>();
	public static Dictionary<int, SurvivorAltarConfig> survivorAltarConfigDic = new Dictionary<int, SurvivorAltarConfig>();

	/// <summary>
	/// Both loaders add to static dictionaries that are never cleared, so a second call re-adds the
	/// same IDs and Dictionary.Add throws.
	/// </summary>
	public static void Init()
	{
		ReadData();
		ReadDataForAltar();
	}

	private static void ReadData()
	{
		List<m.SurvivorTrialConfig> tempList = LoadPoto<m.SurvivorTrialConfig>("SurvivorTrialConfig");
		for (int i = 0; i < tempList.Count; i++)
		{
			m.SurvivorTrialConfig tempSC = tempList[i];
			SurvivorTrialConfig tempLSC = new SurvivorTrialConfig(tempSC);
			survivorConfigDic.Add(tempLSC.ID, tempLSC);
		}
	}

	private static void ReadDataForAltar()
	{
		List<SurvivorTrialAltarConfig> tempList = LoadPoto<SurvivorTrialAltarConfig>("SurvivorTrialAltarConfig");
		for (int i = 0; i < tempList.Count; i++)
		{
			SurvivorTrialAltarConfig tempSC = tempList[i];
			SurvivorAltarConfig tempLSC = new SurvivorAltarConfig(tempSC);
			survivorAltarConfigDic.Add(tempLSC.id, tempLSC);
		}
	}

	/// <summary>
	/// On a miss the error is logged and the empty trial config comes back with ID 0, difficulty 0
	/// and null lists.
	/// </summary>
	public static SurvivorTrialConfig GetSurvivorTrialConfig(int ID)
	{
		if (survivorConfigDic.ContainsKey(ID))
		{
			return survivorConfigDic[ID];
		}
		else
		{
			Debug.LogError("GetSurvivorTrialConfig failed ID = " + ID.ToString());
			return new SurvivorTrialConfig();
		}
	}

	/// <summary>
	/// Collects distinct boss IDs in order of first appearance as the trials are enumerated, so
	/// trials [1, 2] and [2, 3] give [1, 2, 3]. The Contains check is a linear scan of the result
	/// for each ID.
	/// </summary>
	public static List<int> GetAllBossID()
	{
		List<int> bossIDList = new List<int>();
		foreach(var item in survivorConfigDic.Keys)
		{
			for(int i = 0; i < survivorConfigDic[item].BossIDList.Count;i++)
			{
				if(!bossIDList.Contains(survivorConfigDic[item].BossIDList[i]))
				{
					bossIDList.Add(survivorConfigDic[item].BossIDList[i]);
				}
			}
		}
		return bossIDList;
	}

	public static SurvivorAltarConfig GetSurvivorTrialAltarConfig(int ID)
	{
		if (survivorAltarConfigDic.ContainsKey(ID))
		{
			return survivorAltarConfigDic[ID];
		}
		else
		{
			Debug.LogError("GetSurvivorTrialAltarConfig failed ID = " + ID.ToString());
			return new SurvivorAltarConfig();
		}
	}
}
