using System.Collections.Generic;

/// <summary>
/// One card formation: the cards per slot.
/// </summary>
public class C_Formation
{
    public int FormationID;
    public List<C_KeyPair> SlotCards = new List<C_KeyPair>();
}
