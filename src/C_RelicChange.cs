/*
 * A batch of relic changes: a change type and the relics.
 */
using System.Collections.Generic;

public class C_RelicChange
{
    public int type;
    public List<C_Relic> relicList = new List<C_Relic>();
}
