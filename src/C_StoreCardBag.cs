/*
 * Describes one card bag entry: its text, buy limits and time left, diamond and multi-draw prices,
 * status, icon and background fields, and a ShowCards list that starts empty. Many of its fields
 * share names with C_StoreItem.
 */
using System.Collections.Generic;

public class C_StoreCardBag
{
    public int CardBagID;
    public string Name;
    public string Desc;
    public int BuyNumLeft;
    public long BuyTimeLeft;
    public int RefreshType;
    public int ConsumeItemID;
    public int DiamondPrice;
    public int MultiDrawNum;
    public int MultiDrawPrice;
    public string SalesInfo;
    public int Status;
    public int IconType;
    public string IconName;
    public string IconBorder;
    public int BgID;
    public int BuyNumTotal;
    public int priority;
    public List<int> ShowCards = new List<int>();
}
