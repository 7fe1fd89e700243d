using System.Collections.Generic;

/// <summary>
/// The activities on offer.
/// </summary>
public class C_EnterActivityResponse
{
    public List<C_EnterActivityDetail> activityDetailList = new List<C_EnterActivityDetail>();
}
