/*
 * Carries a result code and a C_GambleStoneMasterInfo list that starts empty.
 */
using System.Collections.Generic;

public class C_SummonCainResponse
{
    public int result;
    public List<C_GambleStoneMasterInfo> gambleStoneMasterInfoList = new List<C_GambleStoneMasterInfo>();
}
