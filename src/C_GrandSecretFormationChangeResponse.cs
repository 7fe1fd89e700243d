using System.Collections.Generic;

/// <summary>
/// Reply to changing the grand secret place formation.
/// </summary>
public class C_GrandSecretFormationChangeResponse
{
    public int result;
    public List<C_RetinueFormation> retinueFormationList = new List<C_RetinueFormation>();
}
