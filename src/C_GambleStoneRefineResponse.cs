using System.Collections.Generic;

/// <summary>
/// Reply to refining mystery stones.
/// </summary>
public class C_GambleStoneRefineResponse
{
    public int result;
    public List<C_MysteryStoneInfo> msInfos = new List<C_MysteryStoneInfo>();
}
