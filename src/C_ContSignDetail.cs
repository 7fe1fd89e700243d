using System.Collections.Generic;

/// <summary>
/// One sign-in day: its rewards, the VIP level tied to it and whether it has been claimed.
/// </summary>
public class C_ContSignDetail
{
    public int day;
    public int vipLevel;
    public List<C_RewardItem> rewardList = new List<C_RewardItem>();
    public int isGottenState;
}
