/*
 * Loads the GStringUnitConfig table into a dictionary from unit ID to unit name string. Lookups
 * return the stored entry, or a new default config when the ID is absent.
 */
using System.Collections.Generic;
using m;

public class GStringUnitConfigManager : ProtoBase
{
  public class GStringUnitConfig
  {
    public int GStringUnitID;

    public string GStringUnitString;

    public GStringUnitConfig(m.GStringUnitConfig s)
    {
      GStringUnitID = s.UnityID;
      GStringUnitString = s.UnitNameString;
    }

    /// <summary>
    /// Fallback used for unknown IDs, marked by ID -1.
    /// </summary>
    public GStringUnitConfig()
    {
      GStringUnitID = -1;
      GStringUnitString = "River";
    }
  }


  public static Dictionary<int, GStringUnitConfigManager.GStringUnitConfig> GStringUnitConfigDic = new Dictionary<int, GStringUnitConfigManager.GStringUnitConfig>();

  public GStringUnitConfigManager()
  {
  }

  public static void Init()
  {
    ReadData();
    return;
  }

  private static void ReadData()
  {
    List<m.GStringUnitConfig> list = LoadPoto<m.GStringUnitConfig>("GStringUnitConfig");
    for (int i = 0; i < list.Count; i++)
    {
      m.GStringUnitConfig s = list[i];
      GStringUnitConfigManager.GStringUnitConfig gstringUnitConfig = new GStringUnitConfigManager.GStringUnitConfig(s);
      // Add throws if two rows share a UnityID.
      GStringUnitConfigDic.Add(gstringUnitConfig.GStringUnitID, gstringUnitConfig);
    }
    return;
  }

  public static GStringUnitConfigManager.GStringUnitConfig GetStringUnitNameConfig(int inputStringUnitID)
  {
    GStringUnitConfigManager.GStringUnitConfig result;
    // Unknown IDs get a fresh default instance on each call, with no error logged.
    if (GStringUnitConfigDic.ContainsKey(inputStringUnitID))
    {
      result = GStringUnitConfigDic[inputStringUnitID];
    }
    else
    {
      result = new GStringUnitConfigManager.GStringUnitConfig();
    }
    return result;
  }
}
