using System.Collections.Generic;

/// <summary>
/// Reply to selling cards.
/// </summary>
public class C_CardSoldResult
{
    public double Gold;
    public List<C_Reward> Boxes = new List<C_Reward>();
}
