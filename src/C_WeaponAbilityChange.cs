/*
 * A list of C_IntPair entries giving weapon ability changes.
 */
using System.Collections.Generic;

public class C_WeaponAbilityChange
{
    public List<C_IntPair> WeaponAbilityChange = new List<C_IntPair>();
}
