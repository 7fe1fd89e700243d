/*
 * Donation result: progress, reached and taken reward ids, progress and exp gained, a critical
 * flag and union gold.
 */
using System.Collections.Generic;

public class C_UnionDonateResponse
{
    public int result;
    public int process;
    public List<int> reachedRewardList = new List<int>();
    public List<int> gottenRewardList = new List<int>();
    public int gottenProcess;
    public double gottenExp;
    public bool isCritical;
    public int unionGold;
}
