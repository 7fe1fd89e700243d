/*
 * Loads the guide story and guide tables and groups their rows into lists keyed by row ID, so one
 * ID can carry several story lines or guide steps in table order. Lookups return the stored lists
 * themselves. An unknown ID logs an error and gets a new empty list.
 */
using System.Collections.Generic;
using m;
using UnityEngine;

public class GuideConfigManager : ProtoBase
{
  public class STORY_ITEM
  {
    public string Icon;

    public string Name;

    public int Pos;

    public string Text;

    public STORY_ITEM(m.GuideStoryConfig c)
    {
      Icon = c.Icon;
      Name = c.Name;
      Pos = c.Pos;
      Text = c.Text;
    }

    public STORY_ITEM()
    {
    }
  }


  public class GUIDE_ITEM
  {
    public int GuideType;

    public int StoryID;

    public string guidePrefabParent;

    public string GuidePrefab;

    public int functionVersionNeeded;

    /// <summary>
    /// Per-run flag on the shared item; set false on load and again whenever GetGuideConfig hands
    /// the list out.
    /// </summary>
    public bool alreadyTriggered;

    public GUIDE_ITEM(m.GuideConfig c)
    {
      GuideType = c.GuideType;
      StoryID = c.StoryID;
      guidePrefabParent = c.GuidePrefabParent;
      GuidePrefab = c.GuidePrefab;
      functionVersionNeeded = c.FunctionVersionNeeded;
      alreadyTriggered = false;
    }
  }


  public static Dictionary<int, List<STORY_ITEM>> StoryDict = new Dictionary<int, List<STORY_ITEM>>();

  public static Dictionary<int, List<GUIDE_ITEM>> GuideDict = new Dictionary<int, List<GUIDE_ITEM>>();

  public GuideConfigManager()
  {
  }

  public static void Init()
  {
    ReadData();
    return;
  }

  private static void ReadData()
  {
    List<m.GuideStoryConfig> list = LoadPoto<m.GuideStoryConfig>("GuideStoryConfig");
    for (int i = 0; i < list.Count; i++)
    {
      m.GuideStoryConfig guideStoryConfig = list[i];
      // Rows whose ID was already seen are appended to that ID's list, which keeps table order
      // within each group.
      if (StoryDict.ContainsKey(guideStoryConfig.ID))
      {
        StoryDict[guideStoryConfig.ID].Add(new STORY_ITEM(guideStoryConfig));
      }
      else
      {
        Dictionary<int, List<STORY_ITEM>> storyDict = StoryDict;
        int iD = guideStoryConfig.ID;
        List<STORY_ITEM> list2 = new List<STORY_ITEM>();
        list2.Add(new STORY_ITEM(guideStoryConfig));
        storyDict.Add(iD, list2);
      }
    }
    List<m.GuideConfig> list3 = LoadPoto<m.GuideConfig>("GuideConfig");
    for (int j = 0; j < list3.Count; j++)
    {
      m.GuideConfig guideConfig = list3[j];
      // Same grouping as the story rows, keyed by the guide row ID.
      if (GuideDict.ContainsKey(guideConfig.ID))
      {
        GuideDict[guideConfig.ID].Add(new GUIDE_ITEM(guideConfig));
      }
      else
      {
        Dictionary<int, List<GUIDE_ITEM>> guideDict = GuideDict;
        int iD2 = guideConfig.ID;
        List<GUIDE_ITEM> list4 = new List<GUIDE_ITEM>();
        list4.Add(new GUIDE_ITEM(guideConfig));
        guideDict.Add(iD2, list4);
      }
    }
    return;
  }

  public static List<GUIDE_ITEM> GetGuideConfig(int guideID)
  {
    List<GUIDE_ITEM> result;
    if (GuideDict.ContainsKey(guideID))
    {
      List<GUIDE_ITEM> list = GuideDict[guideID];
      // Clears the flag on the cached items before returning them, so each fetch starts with no
      // step marked triggered. Callers share these instances, so flags set during a run stay until
      // the next fetch.
      for (int i = 0; i < list.Count; i++)
      {
        list[i].alreadyTriggered = false;
      }
      result = list;
    }
    else
    {
      Debug.LogError(string.Concat("GetGuideConfig failed guideID = ", guideID.ToString()));
      result = new List<GUIDE_ITEM>();
    }
    return result;
  }

  public static List<STORY_ITEM> GetStoryConfig(int guideStoryID)
  {
    List<STORY_ITEM> result;
    if (StoryDict.ContainsKey(guideStoryID))
    {
      // Returns the stored list, so changes made by a caller affect later lookups.
      result = StoryDict[guideStoryID];
    }
    else
    {
      Debug.LogError(string.Concat("GetStoryConfig failed guideStoryID = ", guideStoryID.ToString()));
      result = new List<STORY_ITEM>();
    }
    return result;
  }
}
