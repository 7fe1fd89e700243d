using System.Collections.Generic;

/// <summary>
/// Equipment draw activity state: blocks on the board, draw counters, score, rank and rank rewards.
/// </summary>
public class C_ActivityEquipmentResponse
{
    public int result;
    public int tabID;
    public int score;
    public int freeDrawTimes;
    public List<C_ActivityEquipment_BlockItem> blockItemList = new List<C_ActivityEquipment_BlockItem>();
    public int roundDrawTimes;
    public int rank;
    public List<C_Item> itemList = new List<C_Item>();
    public string startTime;
    public string endTime;
    public List<C_ActivityRankRewardDetail> rewardList = new List<C_ActivityRankRewardDetail>();
}
