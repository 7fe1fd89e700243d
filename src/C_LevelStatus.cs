using System.Collections.Generic;

/// <summary>
/// Levels of the master and the heroes.
/// </summary>
public class C_LevelStatus
{
    public int MasterLv;
    public List<C_IntPair> HeroLvList = new List<C_IntPair>();
}
