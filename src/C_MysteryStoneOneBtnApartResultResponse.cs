using System.Collections.Generic;

/// <summary>
/// Reply to taking mystery stones apart in one go.
/// </summary>
public class C_MysteryStoneOneBtnApartResultResponse
{
    public int result;
    public List<C_MysteryStoneInfo> changeInfoList = new List<C_MysteryStoneInfo>();
    public int mysteryStoneOreNum;
    public int apartNum;//一次分解的魔石数
}
