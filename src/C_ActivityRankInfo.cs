using System.Collections.Generic;

/// <summary>
/// Reply to an activity ranking request.
/// </summary>
public class C_ActivityRankInfo
{
    public int result;
    public int mainID;
    public List<C_RankListResponseDetail> rankDetailList = new List<C_RankListResponseDetail>();
}
