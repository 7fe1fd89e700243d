using System.Collections.Generic;

/// <summary>
/// Reply to grand secret place auto-up; rewards of the same item are folded into one entry.
/// </summary>
public class C_GrandSecretPlaceAutoUpResponse
{
    public int result;
    public C_GrandSecretInfo greateInfo;
    public List<C_Item> rewardItemList = new List<C_Item>();
}
