/*
 * Result code, reward ids already taken, and the C_Item rewards given.
 */
using System.Collections.Generic;

public class C_UnionDonateGetRewardResponse
{
    public int result;
    public List<int> gottenRewardList = new List<int>();
    public List<C_Item> rewardItemList = new List<C_Item>();
}
