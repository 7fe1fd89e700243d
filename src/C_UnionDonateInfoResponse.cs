/*
 * Donation state: progress value, reached and taken reward ids, whether already donated, and
 * today's donation count.
 */
using System.Collections.Generic;

public class C_UnionDonateInfoResponse
{
    public int result;
    public int process;
    public List<int> reachedRewardList = new List<int>();
    public List<int> gottenRewardList = new List<int>();
    public bool hasDonated;
    public int todayAlreadyDonatedNum;
}
