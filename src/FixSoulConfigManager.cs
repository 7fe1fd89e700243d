/*
 * Loads the FixSoulConfig table into an ID-keyed dictionary and an ordered list, then precomputes
 * running bonus totals and builds colour-tagged text for the UI. Init must run first: ReadData
 * fills both collections and then calls PostProcess, which walks the list to build
 * finalBonusBattleInfoList, so GetBonusBattleInfo depends on that order. The text helpers look
 * rows up by ID but bound-check only against the entry count, so they treat IDs as running from 1
 * to Count. Labels come from LSCManager and sit between [ffd995] and [-] tags.
 */
using System.Collections.Generic;
using m;
using UnityEngine;

public class FixSoulConfigManager : ProtoBase
{
  /// <summary>
  /// One table row, copied field by field from the m.FixSoulConfig record; the parameterless form
  /// is the all-zero fallback that GetFixSoulConfig hands out.
  /// </summary>
  public class FixSoulConfig
  {
    public int ID;

    public int lv;

    public int consumeCrack;

    public int attributeType;

    public int attributeValue;

    public int attributePercent;

    public FixSoulConfig(m.FixSoulConfig s)
    {
      this.ID = s.ID;
      this.lv = s.Lv;
      consumeCrack = s.ConsumeCrack;
      attributeType = s.AttributeType;
      attributeValue = s.AttributeValue;
      attributePercent = s.AttributePercent;
      return;
    }

    public FixSoulConfig()
    {
    }
  }


  /// <summary>
  /// Keyed by ID; Add throws on a repeated ID, so loaded IDs must be unique.
  /// </summary>
  public static Dictionary<int, FixSoulConfigManager.FixSoulConfig> fixSoulConfigDic = new Dictionary<int, FixSoulConfigManager.FixSoulConfig>();

  /// <summary>
  /// Rows in load order; PostProcess accumulates in this order, not by ID.
  /// </summary>
  public static List<FixSoulConfigManager.FixSoulConfig> fixSoulConfigList = new List<FixSoulConfigManager.FixSoulConfig>();

  /// <summary>
  /// Index n holds the bonus summed over the first n rows and index 0 is an empty bonus, so it ends
  /// with Count + 1 entries.
  /// </summary>
  public static List<BonusBattleInfo> finalBonusBattleInfoList = new List<BonusBattleInfo>();

  public FixSoulConfigManager()
  {
  }

  public static void Init()
  {
    ReadData();
    return;
  }

  private static void ReadData()
  {
    List<m.FixSoulConfig> list = LoadPoto<m.FixSoulConfig>("FixSoulConfig");
    for (int i = 0; i < list.Count; i++)
    {
      m.FixSoulConfig s = list[i];
      // Rows with ID 0 or below are left out of both collections.
      if (s.ID > 0)
      {
        FixSoulConfigManager.FixSoulConfig fixSoulConfig = new FixSoulConfigManager.FixSoulConfig(s);
        fixSoulConfigDic.Add(fixSoulConfig.ID, fixSoulConfig);
        fixSoulConfigList.Add(fixSoulConfig);
      }
    }
    // Must come after the loop, since it reads the finished fixSoulConfigList.
    PostProcess();
    return;
  }

  /// <summary>
  /// A missing ID logs an error and returns a blank config with all fields zero rather than null.
  /// </summary>
  public static FixSoulConfigManager.FixSoulConfig GetFixSoulConfig(int ID)
  {
    FixSoulConfigManager.FixSoulConfig result;
    if (fixSoulConfigDic.ContainsKey(ID))
    {
      result = fixSoulConfigDic[ID];
    }
    else
    {
      Debug.LogError(string.Concat("GetFixSoulConfig failed ID = ", ID.ToString()));
      result = new FixSoulConfigManager.FixSoulConfig();
    }
    return result;
  }

  public static global::BonusBattleInfo GetBonusBattleInfo(int inputSoulID)
  {
    global::BonusBattleInfo result;
    // Uses the ID as a list position: 0 gives the empty bonus, 3 gives the totals of the first
    // three rows. Positions at or past the list size log an error and get a new empty
    // BonusBattleInfo.
    if (inputSoulID < finalBonusBattleInfoList.Count)
    {
      result = finalBonusBattleInfoList[inputSoulID];
    }
    else
    {
      Debug.LogError(string.Concat("GetBonusBattleInfo failed inputSoulID = ", inputSoulID.ToString()));
      result = new BonusBattleInfo();
    }
    return result;
  }

  private static void PostProcess()
  {
    BonusBattleInfo bonusBattleInfo = new BonusBattleInfo();
    // Runs Count + 1 times and pass 0 adds nothing, so the list starts with an empty total. With
    // rows A, B, C the stored snapshots are {}, A, A+B, A+B+C.
    for (int i = 0; i < fixSoulConfigList.Count + 1; i++)
    {
      if (i != 0)
      {
        // Uses i - 1 because pass i adds the row that brings the total up to i rows.
        FixSoulConfigManager.FixSoulConfig fixSoulConfig = fixSoulConfigList[i - 1];
        bonusBattleInfo.Add(fixSoulConfig.attributeType, fixSoulConfig.attributeValue);
        bonusBattleInfo.AddAttributePercentageUP(fixSoulConfig.attributeType, fixSoulConfig.attributePercent);
      }
      // Each pass stores its own instance filled by CopyFrom, not the accumulator, which keeps
      // growing on later passes.
      BonusBattleInfo bonusBattleInfo2 = new BonusBattleInfo();
      bonusBattleInfo2.CopyFrom(bonusBattleInfo);
      finalBonusBattleInfoList.Add(bonusBattleInfo2);
    }
    return;
  }

  public static string TransFixSoulType(int inputSoulID)
  {
    string result;
    // Each attribute type 0 to 13 maps to one LSInfo label; any other type yields an empty string.
    if (inputSoulID <= fixSoulConfigDic.Count)
    {
      string text = string.Empty;
      switch (fixSoulConfigDic[inputSoulID].attributeType)
      {
        case 0:
          text = LSCManager.GetLS(LSInfo.特殊奖励);
          break;
        case 1:
          text = LSCManager.GetLS(LSInfo.生命);
          break;
        case 2:
          text = LSCManager.GetLS(LSInfo.攻击);
          break;
        case 3:
          text = LSCManager.GetLS(LSInfo.防御);
          break;
        case 4:
          text = LSCManager.GetLS(LSInfo.暴击等级);
          break;
        case 5:
          text = LSCManager.GetLS(LSInfo.暴击伤害);
          break;
        case 6:
          text = LSCManager.GetLS(LSInfo.格挡减伤);
          break;
        case 7:
          text = LSCManager.GetLS(LSInfo.格挡等级);
          break;
        case 8:
          text = LSCManager.GetLS(LSInfo.秒伤);
          break;
        case 9:
          text = LSCManager.GetLS(LSInfo.恢复);
          break;
        case 10:
          text = LSCManager.GetLS(LSInfo.金钱掉落);
          break;
        case 11:
          text = LSCManager.GetLS(LSInfo.经验获取);
          break;
        case 12:
          text = LSCManager.GetLS(LSInfo.稀有掉落);
          break;
        case 13:
          text = LSCManager.GetLS(LSInfo.探索速度);
          break;
      }
      result = text;
    }
    else
    {
      Debug.LogError(string.Concat("GetFixSoulType failed inputSoulID = ", inputSoulID.ToString()));
      result = string.Empty;
    }
    return result;
  }

  public static string GetFixSoulAttributeByID(int inputSoulID)
  {
    string result;
    if (inputSoulID <= fixSoulConfigDic.Count)
    {
      string text = string.Empty;
      // Produces a single label-plus-amount string. When both value and percent are positive, the
      // percent text replaces the value text. A value is formatted through
      // HelperTools.TranslateFloatToGString, while a percent of 5 shows as 5%.
      if (fixSoulConfigDic[inputSoulID].attributeValue > 0)
      {
        text = string.Concat(new string[]
        {
          "[ffd995]",
          TransFixSoulType(inputSoulID),
          "+[-]",
          HelperTools.TranslateFloatToGString((float)fixSoulConfigDic[inputSoulID].attributeValue)
        });
      }
      if (fixSoulConfigDic[inputSoulID].attributePercent > 0)
      {
        text = string.Concat(new string[]
        {
          "[ffd995]",
          TransFixSoulType(inputSoulID),
          "+[-]",
          fixSoulConfigDic[inputSoulID].attributePercent.ToString(),
          "%"
        });
      }
      result = text;
    }
    else
    {
      Debug.LogError(string.Concat("GetFixSoulAttribute failed inputSoulID = ", inputSoulID.ToString()));
      result = string.Empty;
    }
    return result;
  }

  public static string GetFixSoulSpecialReward(int inputSoulID)
  {
    Debug.Log("GetFixSoulSpecialReward inputSoulID :" + inputSoulID);
    string result;
    if (inputSoulID <= fixSoulConfigDic.Count)
    {
      string text = string.Empty;
      // Lists every sixth level reached so far: for inputSoulID 8 this loop adds level 6.
      for (int i = 1; i <= inputSoulID; i++)
      {
        if (i % 6 == 0)
        {
          // Each match appends a line to text, so a row with both a value and a percent adds two
          // lines.
          if (fixSoulConfigDic[i].attributeValue > 0)
          {
            text = string.Concat(new object[]
            {
              text,
              "[ffd995]",
              LSCManager.GetLS(LSInfo.补魂),
              "Lv",
              fixSoulConfigDic[i].lv,
              "            ",
              TransFixSoulType(i),
              "+",
              fixSoulConfigDic[i].attributeValue,
              "\n"
            });
          }
          if (fixSoulConfigDic[i].attributePercent > 0)
          {
            text = string.Concat(new object[]
            {
              text,
              "[ffd995]",
              LSCManager.GetLS(LSInfo.补魂),
              "Lv",
              fixSoulConfigDic[i].lv,
              "            ",
              TransFixSoulType(i),
              "+",
              fixSoulConfigDic[i].attributePercent,
              "%\n"
            });
          }
        }
      }
      // Then looks ahead for the next multiple of six that exists. For 8 it scans 8 to 13 and adds
      // 12, and it skips 12 if that is beyond the entry count.
      for (int j = inputSoulID; j < inputSoulID + 6; j++)
      {
        if (j % 6 == 0 && j <= fixSoulConfigDic.Count)
        {
          if (fixSoulConfigDic[j].attributeValue > 0)
          {
            text = string.Concat(new object[]
            {
              text,
              "[ffd995]",
              LSCManager.GetLS(LSInfo.补魂),
              "Lv",
              fixSoulConfigDic[j].lv,
              "            ",
              TransFixSoulType(j),
              "+",
              fixSoulConfigDic[j].attributeValue,
              "\n"
            });
          }
          if (fixSoulConfigDic[j].attributePercent > 0)
          {
            text = string.Concat(new object[]
            {
              text,
              "[ffd995]",
              LSCManager.GetLS(LSInfo.补魂),
              "Lv",
              fixSoulConfigDic[j].lv,
              "            ",
              TransFixSoulType(j),
              "+",
              fixSoulConfigDic[j].attributePercent,
              "%\n"
            });
          }
        }
      }
      result = text;
    }
    else
    {
      Debug.LogError(string.Concat("GetFixSoulAttribute failed inputSoulID = ", inputSoulID.ToString()));
      result = string.Empty;
    }
    return result;
  }
}
