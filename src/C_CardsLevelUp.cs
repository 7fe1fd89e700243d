using System.Collections.Generic;

/// <summary>
/// Level-ups of several cards.
/// </summary>
public class C_CardsLevelUp
{
    public List<C_CardLevelUp> Cards = new List<C_CardLevelUp>();
}
