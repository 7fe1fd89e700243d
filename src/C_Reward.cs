/*
 * Wraps a list of C_RewardItem entries that starts empty rather than null.
 */
using System.Collections.Generic;

public class C_Reward
{
    public List<C_RewardItem> Items = new List<C_RewardItem>();
}
