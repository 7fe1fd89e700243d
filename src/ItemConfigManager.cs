/*
 * Loads item, gift, relic-box and access records into static lookup tables and serves them by ID.
 * ReadData turns each item, gift and relic-box record into the one ItemConfig shape and stores it
 * twice: in itemConfigDic by ID and in itemConfigList in load order. Access records go into
 * accessConfigDic. ReceiveNewData later swaps entries by ID in the same tables and keeps the
 * dictionary and the list in step. Init must run once before lookups, because a second run would
 * call Dictionary.Add on keys that already exist and throw.
 */
using System.Collections.Generic;
using UnityEngine;

public class ItemConfigManager : ProtoBase
{
	/// <summary>
	/// One record type covers plain items, gifts (itemType 18) and relic boxes (itemType 34). Any
	/// field a source record does not set keeps its default.
	/// </summary>
	public class ItemConfig
	{
		public int ID;

		public string atlas;

		public string icon;

		public string name;

		public string description;

		public int rarity;

		public int chestBoxLevel;

		public double gemValue;

		public string gemAttributeBonus;

		/// <summary>
		/// Gift, relic-box and default instances only get this initializer, so itemBonusBattleInfo
		/// is never null, even when there is no bonus string.
		/// </summary>
		public BonusBattleInfo itemBonusBattleInfo = new BonusBattleInfo();

		public int itemType;

		public string itemHowToGetItString;

		public string itemHowToGetItFromBossString;

		public string itemHowToGetItFromDModeBossString;

		public int contentNum;

		/// <summary>
		/// Only the gift constructor sets this, so every other instance has an empty string here,
		/// not null.
		/// </summary>
		public string giftContentString = string.Empty;

		public ItemConfig(m.ItemConfig s)
		{
			ID = s.ID;
			atlas = s.Atlas;
			icon = s.Icon;
			name = s.Name;
			description = s.Description;
			rarity = s.Rarity;
			chestBoxLevel = s.ChestBoxLevel;
			gemValue = s.GemValue;
			gemAttributeBonus = s.GemAttributeBonus;
			itemType = s.ItemType;
			itemHowToGetItString = s.ItemHowToGetItString;
			itemHowToGetItFromBossString = s.ItemHowToGetItFromBossString;
			// No constructor shown sets this to anything other than empty.
			itemHowToGetItFromDModeBossString = string.Empty;
			itemBonusBattleInfo = new BonusBattleInfo();
			// itemType 15 reads the bonus string with AssembleFromStringToPercentageUp, and every
			// other item type uses AssembleFromString.
			if (itemType != 15)
			{
				itemBonusBattleInfo.AssembleFromString(gemAttributeBonus);
			}
			else
			{
				itemBonusBattleInfo.AssembleFromStringToPercentageUp(gemAttributeBonus);
			}
		}

		public ItemConfig(m.GiftConfig s)
		{
			ID = s.ID;
			icon = s.Icon;
			name = s.Name;
			description = s.Description;
			rarity = s.Rarity;
			// Gifts and relic boxes get a fixed chestBoxLevel of 3, a gemValue of 0 and their own
			// itemType. Their atlas and gemAttributeBonus stay null.
			chestBoxLevel = 3;
			gemValue = 0.0;
			itemType = 18;
			itemHowToGetItString = string.Empty;
			contentNum = s.ContentNum;
			giftContentString = s.GiftContents;
		}

		public ItemConfig(m.RelicBoxConfig s)
		{
			ID = s.ID;
			icon = s.Icon;
			name = s.Name;
			description = s.Description;
			rarity = s.Rarity;
			chestBoxLevel = 3;
			gemValue = 0.0;
			itemType = 34;
			itemHowToGetItString = string.Empty;
			contentNum = s.ContentNum;
		}

		/// <summary>
		/// An ID of -1 marks a missing entry. ReadData skips item records whose ID is 0 or less, so
		/// a real item cannot take this ID.
		/// </summary>
		public ItemConfig()
		{
			ID = -1;
		}
	}

	/// <summary>
	/// Holds one access entry, copied from the loaded record and keyed by accessID.
	/// </summary>
	public class AccessConfig
	{
		public int accessID;

		public string accessIcon;

		public string accessName;

		public string accessDescription;

		public int functionVersionNeeded;

		public AccessConfig(m.AccessConfig s)
		{
			accessID = s.AccessID;
			accessIcon = s.Icon;
			accessName = s.FunctionName;
			accessDescription = s.Description;
			functionVersionNeeded = s.FunctionVersionNeeded;
		}

		/// <summary>
		/// This is the missing-entry value returned by GetAccessConfig. Its strings are empty,
		/// apart from accessIcon, which stays null.
		/// </summary>
		public AccessConfig()
		{
			accessID = -1;
			accessName = string.Empty;
			accessDescription = string.Empty;
			functionVersionNeeded = 0;
		}
	}

	public static Dictionary<int, ItemConfig> itemConfigDic = new Dictionary<int, ItemConfig>();

	/// <summary>
	/// Holds the same instances as itemConfigDic. ReceiveNewData removes replaced entries and adds
	/// the new ones at the end, so list order can change after an update.
	/// </summary>
	public static List<ItemConfig> itemConfigList = new List<ItemConfig>();

	public static Dictionary<int, AccessConfig> accessConfigDic = new Dictionary<int, AccessConfig>();

	/// <summary>
	/// RemoveAll is passed the IDEqual method group, so the ID to match is stored here. It must be
	/// set just before each RemoveAll call.
	/// </summary>
	private static int targetID;

	public static void Init()
	{
		ReadData();
	}

	private static void ReadData()
	{
		List<m.ItemConfig> list = LoadPoto<m.ItemConfig>("ItemConfig");
		for (int i = 0; i < list.Count; i++)
		{
			m.ItemConfig s = list[i];
			// The ID > 0 filter applies only to this table; gift, relic-box and access records are
			// added whatever their ID.
			if (s.ID > 0)
			{
				ItemConfig itemConfig = new ItemConfig(s);
				itemConfigDic.Add(itemConfig.ID, itemConfig);
				itemConfigList.Add(itemConfig);
			}
		}
		List<m.GiftConfig> list2 = LoadPoto<m.GiftConfig>("GiftConfig");
		for (int j = 0; j < list2.Count; j++)
		{
			m.GiftConfig s2 = list2[j];
			ItemConfig itemConfig2 = new ItemConfig(s2);
			// Gift and relic-box IDs share the dictionary with item IDs, so an ID must be unique
			// across all three tables, or Add throws ArgumentException.
			itemConfigDic.Add(itemConfig2.ID, itemConfig2);
			itemConfigList.Add(itemConfig2);
		}
		List<m.RelicBoxConfig> list3 = LoadPoto<m.RelicBoxConfig>("RelicBoxConfig");
		for (int k = 0; k < list3.Count; k++)
		{
			m.RelicBoxConfig s3 = list3[k];
			ItemConfig itemConfig3 = new ItemConfig(s3);
			itemConfigDic.Add(itemConfig3.ID, itemConfig3);
			itemConfigList.Add(itemConfig3);
		}
		List<m.AccessConfig> list4 = LoadPoto<m.AccessConfig>("AccessConfig");
		for (int l = 0; l < list4.Count; l++)
		{
			m.AccessConfig s4 = list4[l];
			AccessConfig accessConfig = new AccessConfig(s4);
			accessConfigDic.Add(accessConfig.accessID, accessConfig);
		}
	}

	/// <summary>
	/// Returns the shared stored instance. When the ID is missing it logs an error and returns a
	/// new object with ID -1, so callers can check the ID instead of catching an exception.
	/// </summary>
	public static ItemConfig GetItemConfig(int ID)
	{
		if (itemConfigDic.ContainsKey(ID))
		{
			return itemConfigDic[ID];
		}
		Debug.LogError("GetItemConfig failed ID = " + ID);
		return new ItemConfig();
	}

	public static AccessConfig GetAccessConfig(int ID)
	{
		if (accessConfigDic.ContainsKey(ID))
		{
			return accessConfigDic[ID];
		}
		Debug.LogError("GetAccessConfig failed ID = " + ID);
		return new AccessConfig();
	}

	/// <summary>
	/// Each non-null array is handled in two passes. The first pass removes every listed ID from
	/// the dictionary and the list; the second adds the new records. An ID not loaded before is
	/// simply added. A null array leaves its table unchanged. The same ID appearing twice in one
	/// array makes the second Add throw. Unlike ReadData, item records are not filtered by ID &gt;
	/// 0 here.
	/// </summary>
	public static void ReceiveNewData(m.ItemConfig[] itemConfig, m.GiftConfig[] giftConfig, m.RelicBoxConfig[] relicBoxConfig, m.AccessConfig[] accessConfig)
	{
		if (itemConfig != null)
		{
			for (int i = 0; i < itemConfig.Length; i++)
			{
				m.ItemConfig itemConfig2 = itemConfig[i];
				if (itemConfigDic.ContainsKey(itemConfig2.ID))
				{
					itemConfigDic.Remove(itemConfig2.ID);
				}
				targetID = itemConfig2.ID;
				// RemoveAll drops every list entry with this ID, not just the first one.
				itemConfigList.RemoveAll(IDEqual);
			}
			for (int j = 0; j < itemConfig.Length; j++)
			{
				ItemConfig itemConfig3 = new ItemConfig(itemConfig[j]);
				itemConfigDic.Add(itemConfig3.ID, itemConfig3);
				itemConfigList.Add(itemConfig3);
			}
		}
		if (giftConfig != null)
		{
			for (int k = 0; k < giftConfig.Length; k++)
			{
				m.GiftConfig giftConfig2 = giftConfig[k];
				if (itemConfigDic.ContainsKey(giftConfig2.ID))
				{
					itemConfigDic.Remove(giftConfig2.ID);
				}
				targetID = giftConfig2.ID;
				itemConfigList.RemoveAll(IDEqual);
			}
			for (int l = 0; l < giftConfig.Length; l++)
			{
				ItemConfig itemConfig4 = new ItemConfig(giftConfig[l]);
				itemConfigDic.Add(itemConfig4.ID, itemConfig4);
				itemConfigList.Add(itemConfig4);
			}
		}
		if (relicBoxConfig != null)
		{
			for (int p = 0; p < relicBoxConfig.Length; p++)
			{
				m.RelicBoxConfig relicBoxConfig2 = relicBoxConfig[p];
				if (itemConfigDic.ContainsKey(relicBoxConfig2.ID))
				{
					itemConfigDic.Remove(relicBoxConfig2.ID);
				}
				targetID = relicBoxConfig2.ID;
				itemConfigList.RemoveAll(IDEqual);
			}
			for (int n = 0; n < relicBoxConfig.Length; n++)
			{
				ItemConfig itemConfig5 = new ItemConfig(relicBoxConfig[n]);
				itemConfigDic.Add(itemConfig5.ID, itemConfig5);
				itemConfigList.Add(itemConfig5);
			}
		}
		// Access records are the last block, so returning early skips nothing else.
		if (accessConfig == null)
		{
			return;
		}
		for (int num = 0; num < accessConfig.Length; num++)
		{
			m.AccessConfig accessConfig2 = accessConfig[num];
			if (accessConfigDic.ContainsKey(accessConfig2.AccessID))
			{
				accessConfigDic.Remove(accessConfig2.AccessID);
			}
		}
		for (int num2 = 0; num2 < accessConfig.Length; num2++)
		{
			AccessConfig accessConfig3 = new AccessConfig(accessConfig[num2]);
			accessConfigDic.Add(accessConfig3.accessID, accessConfig3);
		}
	}

	/// <summary>
	/// The match predicate for RemoveAll; it compares against the static targetID set just before
	/// the call.
	/// </summary>
	private static bool IDEqual(ItemConfig itemConfig)
	{
		return itemConfig.ID == targetID;
	}
}
