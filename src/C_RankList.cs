/*
 * A ranking as a list of C_RankInfo rows, starting empty.
 */
using System.Collections.Generic;

public class C_RankList
{
    public List<C_RankInfo> List = new List<C_RankInfo>();
}
