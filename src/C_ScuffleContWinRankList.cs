/*
 * Holds a RankType and its list of C_ScuffleContWinRankInfo rows, which starts empty.
 */
using System.Collections.Generic;

public class C_ScuffleContWinRankList
{
    public int RankType;
    public List<C_ScuffleContWinRankInfo> List = new List<C_ScuffleContWinRankInfo>();
}
