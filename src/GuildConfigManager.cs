/*
 * Holds the guild tables (levels, contribution types, boss damage thresholds and boss rank
 * rewards), loaded by Init and patched later by ReceiveNewData. Level rows live in both a list and
 * a level-keyed dictionary, and ReceiveNewData keeps the two in step by removing old rows before
 * adding new ones. The damage-threshold lookups walk guildBossMarkConfigList from the front and
 * stop at the first threshold above the damage, so they rely on that list being in ascending
 * damage order.
 */
using System;
using System.Collections.Generic;
using m;
using UnityEngine;

public class GuildConfigManager : ProtoBase
{
  /// <summary>
  /// Scratch value read by GuildLevelEqual; ReceiveNewData sets it just before each RemoveAll.
  /// </summary>
  private static int targetGuildLevel;

  public static List<GuildConfigManager.GuildRankConfig> guildRankConfigList = new List<GuildConfigManager.GuildRankConfig>();

  public static Dictionary<int, GuildConfigManager.GuildRankConfig> guildRankConfigDic = new Dictionary<int, GuildConfigManager.GuildRankConfig>();

  public static Dictionary<int, GuildConfigManager.GuildContributionConfig> guildContributionConfigDic = new Dictionary<int, GuildConfigManager.GuildContributionConfig>();

  public static List<GuildConfigManager.GuildBossMarkConfig> guildBossMarkConfigList = new List<GuildConfigManager.GuildBossMarkConfig>();

  public static List<GuildConfigManager.GuildBossRankConfig> guildbossRankConfigList = new List<GuildConfigManager.GuildBossRankConfig>();

  public GuildConfigManager()
  {
  }

  public static void Init()
  {
    ReadData();
    return;
  }

  private static void ReadData()
  {
    // The level dictionary's Add throws on duplicate keys, so both level collections are emptied
    // before reloading.
    guildRankConfigList.Clear();
    guildRankConfigDic.Clear();
    List<m.GuildRankConfig> list = LoadPoto<m.GuildRankConfig>("GuildRankConfig");
    for (int i = 0; i < list.Count; i++)
    {
      m.GuildRankConfig s = list[i];
      GuildConfigManager.GuildRankConfig guildRankConfig = new GuildConfigManager.GuildRankConfig(s);
      guildRankConfigList.Add(guildRankConfig);
      guildRankConfigDic.Add(guildRankConfig.guildLevel, guildRankConfig);
    }
    List<m.GuildContributionConfig> list2 = LoadPoto<m.GuildContributionConfig>("GuildContributionConfig");
    for (int j = 0; j < list2.Count; j++)
    {
      m.GuildContributionConfig s2 = list2[j];
      GuildConfigManager.GuildContributionConfig guildContributionConfig = new GuildConfigManager.GuildContributionConfig(s2);
      // Keyed by contribution type; two rows with the same type would make Add throw.
      guildContributionConfigDic.Add(guildContributionConfig.type, guildContributionConfig);
    }
    guildbossRankConfigList.Clear();
    List<m.GuildBossMarkConfig> list3 = LoadPoto<m.GuildBossMarkConfig>("GuildBossMarkConfig");

    for (int k = 0; k < list3.Count; k++)
    {
      m.GuildBossMarkConfig s3 = list3[k];
      GuildConfigManager.GuildBossMarkConfig guildBossMarkConfig =
        new GuildConfigManager.GuildBossMarkConfig(s3);
      guildBossMarkConfigList.Add(guildBossMarkConfig);
    }
    guildbossRankConfigList.Clear();
    List<m.GuildBossRankConfig> list4 = LoadPoto<m.GuildBossRankConfig>("GuildBossRankConfig");
    for (int l = 0; l < list4.Count; l++)
    {
      m.GuildBossRankConfig s4 = list4[l];
      // Rank rows with No of 0 or below are skipped.
      if (s4.No > 0)
      {
        GuildConfigManager.GuildBossRankConfig guildBossRankConfig =
          new GuildConfigManager.GuildBossRankConfig(s4);
        guildbossRankConfigList.Add(guildBossRankConfig);
      }
    }
  }

  public static GuildConfigManager.GuildRankConfig GetGuildRankConfig(int inputLevel)
  {
    GuildConfigManager.GuildRankConfig result;
    // An unknown level logs an error and falls back to the entry keyed by the entry count: with
    // levels 1 to 10 loaded, that is level 10.
    if (guildRankConfigDic.ContainsKey(inputLevel))
    {
      result = guildRankConfigDic[inputLevel];
    }
    else
    {
      Debug.LogError("GetGuildRankConfig failed inputLevel = " + inputLevel.ToString());
      result = guildRankConfigDic[guildRankConfigDic.Count];
    }
    return result;
  }

  public static GuildConfigManager.GuildContributionConfig GetGuildContributionConfig(int inputType)
  {
    GuildConfigManager.GuildContributionConfig result;
    if (guildContributionConfigDic.ContainsKey(inputType))
    {
      result = guildContributionConfigDic[inputType];
    }
    else
    {
      Debug.LogError(string.Concat(new object[]
      {
        "GetGuildContributionConfig failed inputType = ",
        inputType.ToString()
      }));
      result = new GuildConfigManager.GuildContributionConfig();
    }
    return result;
  }

  public static int GetGuildBossDifficultyFromGuildBossID(int inputBossID)
  {
    int result;

    int i;
    // Returns the difficulty of the first level whose openBossID matches. With no match it logs an
    // error and returns 1.
    for (i = 0; i < guildRankConfigList.Count; i++)
    {
      if (guildRankConfigList[i].openBossID == inputBossID)
      {
        result = guildRankConfigList[i].bossDifficulty;
        return result;
      }
    }
    UnityEngine.Debug.LogError("TragetGuildBoss Not Found");
    result = 1;
    return result;
  }

  public static GuildConfigManager.GuildBossMarkConfig GetGuildBossMarkConfig(BigDecimal damage)
  {
    // Starts from the first entry, so damage below every threshold still gets entry 0. With
    // thresholds 100, 1000 and 10000 and damage 5000, entries 0 and 1 pass and the 1000 entry is
    // returned.
    GuildConfigManager.GuildBossMarkConfig result = guildBossMarkConfigList[0];
    for (int i = 0; i < guildBossMarkConfigList.Count; i++)
    {
      if (!(damage >= (BigDecimal)guildBossMarkConfigList[i].damage))
      {
        break;
      }
      result = guildBossMarkConfigList[i];
    }
    return result;
  }

  public static GuildConfigManager.GuildBossMarkConfig GetNextGuildBossMarkConfig(BigDecimal damage)
  {
    // num ends as the index of the last threshold met, plus one, capped at the last index. With
    // thresholds 100, 1000 and 10000: damage 5000 gives the 10000 entry, 20000 also gives 10000
    // because of the cap, and 50 breaks at once, leaving num at 0 and giving the 1000 entry.
    int num = 0;
    for (int i = 0; i < guildBossMarkConfigList.Count; i++)
    {
      if (!(damage >= (BigDecimal)guildBossMarkConfigList[i].damage))
      {
        break;
      }
      num = i;
    }
    num++;
    if (num >= guildBossMarkConfigList.Count)
    {
      num = guildBossMarkConfigList.Count - 1;
    }
    return guildBossMarkConfigList[num];
  }

  public static void ReceiveNewData(m.GuildRankConfig[] guildRankConfig, m.GuildBossMarkConfig[] guildBossMarkConfig, m.GuildContributionConfig[] guildContributionConfig, m.GuildBossRankConfig[] guildBossRankConfig)
  {

    if (guildRankConfig != null)
    {
      // The first pass drops the old row for each incoming level from both the dictionary and the
      // list, so the second pass can add rows without duplicate keys.
      for (int j = 0; j < guildRankConfig.Length; j++)
      {
        m.GuildRankConfig newRankConfig = guildRankConfig[j];
        if (guildRankConfigDic.ContainsKey(newRankConfig.GuildLevel))
        {
          guildRankConfigDic.Remove(newRankConfig.GuildLevel);
        }
        GuildConfigManager.targetGuildLevel = newRankConfig.GuildLevel;
        // RemoveAll takes a method predicate that reads targetGuildLevel, which is why the field
        // is set on the line above.
        guildRankConfigList.RemoveAll(new Predicate<GuildConfigManager.GuildRankConfig>(GuildConfigManager.GuildLevelEqual));
      }
      for (int j = 0; j < guildRankConfig.Length; j++)
      {
        GuildConfigManager.GuildRankConfig guildRankConfig2 = new GuildConfigManager.GuildRankConfig(guildRankConfig[j]);
        guildRankConfigDic.Add(guildRankConfig2.guildLevel, guildRankConfig2);
        // New rows go to the end of the list, so list order follows arrival rather than level.
        guildRankConfigList.Add(guildRankConfig2);
      }
    }
    if (guildBossMarkConfig != null)
    {
      for (int j = 0; j < guildBossMarkConfig.Length; j++)
      {
        GuildConfigManager.GuildBossMarkConfig guildBossMarkConfig2 = new GuildConfigManager.GuildBossMarkConfig(guildBossMarkConfig[j]);
        bool flag = false;
        // A mark entry with equal damage is replaced in place; otherwise the new one is appended.
        // Ascending order holds only if appended thresholds exceed all existing ones.
        for (int k = 0; k < guildBossMarkConfigList.Count; k++)
        {
          if (guildBossMarkConfigList[k].damage == guildBossMarkConfig2.damage)
          {
            flag = true;
            guildBossMarkConfigList[k] = guildBossMarkConfig2;
          }
        }
        if (!flag)
        {
          guildBossMarkConfigList.Add(guildBossMarkConfig2);
        }
      }
    }
    if (guildContributionConfig != null)
    {
      for (int j = 0; j < guildContributionConfig.Length; j++)
      {
        m.GuildContributionConfig newContributionConfig = guildContributionConfig[j];
        // Same two-pass replacement as the level rows, keyed by contribution type.
        if (guildContributionConfigDic.ContainsKey(newContributionConfig.Type))
        {
          guildContributionConfigDic.Remove(newContributionConfig.Type);
        }
      }
      for (int j = 0; j < guildContributionConfig.Length; j++)
      {
        GuildConfigManager.GuildContributionConfig guildContributionConfig2 = new GuildConfigManager.GuildContributionConfig(guildContributionConfig[j]);
        guildContributionConfigDic.Add(guildContributionConfig2.type, guildContributionConfig2);
      }
    }
    if (guildBossRankConfig != null)
    {
      for (int j = 0; j < guildBossRankConfig.Length; j++)
      {
        GuildConfigManager.GuildBossRankConfig guildBossRankConfig2 = new GuildConfigManager.GuildBossRankConfig(guildBossRankConfig[j]);
        bool flag2 = false;
        // Boss rank rows are replaced when their rank matches, or appended when the rank is new.
        for (int l = 0; l < guildbossRankConfigList.Count; l++)
        {
          if (guildbossRankConfigList[l].rank == guildBossRankConfig2.rank)
          {
            flag2 = true;
            guildbossRankConfigList[l] = guildBossRankConfig2;
          }
        }
        if (!flag2)
        {
          guildbossRankConfigList.Add(guildBossRankConfig2);
        }
      }
    }

  }

  /// <summary>
  /// Predicate for RemoveAll; matches rows at the level stored in targetGuildLevel.
  /// </summary>
  private static bool GuildLevelEqual(GuildConfigManager.GuildRankConfig guildRankConfig)
  {
    return guildRankConfig.guildLevel == targetGuildLevel;
  }

  /// <summary>
  /// One guild level row, copied field for field from the m.GuildRankConfig record.
  /// </summary>
  public class GuildRankConfig
  {
    public int guildLevel;

    public int guildExp;

    public int guildCapacity;

    public int openBossID;

    public string openBossName;

    public int bossDifficulty;

    public int bossRewardExp;

    public int challengeRewardReputation;

    public int bossRewardReputation;

    public int altarThreshold1;

    public int altarThreshold2;

    public int altarThreshold3;

    public int altarThreshold4;

    public int altarThreshold5;

    public GuildRankConfig(m.GuildRankConfig s)
    {
      guildLevel = s.GuildLevel;
      guildExp = s.GuildExp;
      guildCapacity = s.GuildCapacity;
      openBossID = s.OpenBossID;
      openBossName = s.OpenBossName;
      bossDifficulty = s.BossDifficulty;
      bossRewardExp = s.BossRewardExp;
      challengeRewardReputation = s.ChallengeRewardReputation;
      bossRewardReputation = s.BossRewardReputation;
      altarThreshold1 = s.AltarThreshold1;
      altarThreshold2 = s.AltarThreshold2;
      altarThreshold3 = s.AltarThreshold3;
      altarThreshold4 = s.AltarThreshold4;
      altarThreshold5 = s.AltarThreshold5;
      return;
    }

    public GuildRankConfig()
    {
    }
  }

  public class GuildContributionConfig
  {
    public int type;

    public int progressAdvance;

    public int guildExpProgress;

    public int contributionGot;

    public string cost;

    public float criticalRate;

    public int criticalMultiplier;

    public GuildContributionConfig(m.GuildContributionConfig s)
    {
      type = s.Type;
      progressAdvance = s.ProgressAdvance;
      guildExpProgress = s.GuildExpProgress;
      contributionGot = s.ContributionGot;
      cost = s.Cost;
      criticalRate = s.CriticalRate;
      criticalMultiplier = s.CriticalMultiplier;
      return;
    }

    public GuildContributionConfig()
    {
    }
  }

  public class GuildBossMarkConfig
  {
    public int Index;

    /// <summary>
    /// Threshold that the lookups compare with boss damage after converting it to BigDecimal.
    /// </summary>
    public double damage;

    public int point;

    public GuildBossMarkConfig(m.GuildBossMarkConfig s)
    {
      damage = s.Damage;
      point = s.Point;
      // Integer part of log10 of the damage: 5000 gives 3 and 100 gives 2.
      Index = (int)Math.Log10(damage);
      return;
    }

    public GuildBossMarkConfig()
    {
    }
  }

  public class GuildBossRankConfig
  {
    public int rank;

    public int guildAttribute;

    public GuildBossRankConfig(m.GuildBossRankConfig s)
    {
      rank = s.No;
      // Contribution is colon-separated, and only its third field is kept, as an int: "x:y:40"
      // gives 40. The string needs at least three fields.
      string[] array = s.Contribution.Split(new char[]
      {
        ':'
      });
      guildAttribute = Convert.ToInt32(array[2]);
      return;
    }

    public GuildBossRankConfig()
    {
    }
  }
}
