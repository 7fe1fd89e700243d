/// <summary>
/// Pairs a treasure rank with a new level, both plain integers.
/// </summary>
public class C_TreasureHunterLevelChange
{
    public int TreasureRank;
    public int NewLevel;
}
