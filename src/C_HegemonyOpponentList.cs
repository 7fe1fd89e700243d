using System.Collections.Generic;

/// <summary>
/// Hegemony opponents.
/// </summary>
public class C_HegemonyOpponentList
{
    public List<C_HegemonyOpponent> List = new List<C_HegemonyOpponent>();
}
