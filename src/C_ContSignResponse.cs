using System.Collections.Generic;

/// <summary>
/// Reply to a sign-in.
/// </summary>
public class C_ContSignResponse
{
    public int result;
    public int lastSignDay;
    public int signNum;
    public int isGotten;
    public List<C_RewardItem> rewardItemList = new List<C_RewardItem>();
}
