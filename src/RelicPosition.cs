/// <summary>
/// The positions a relic is made for, numbered from 1 as RelicPosConfig numbers them (its
/// PositionMark sprites too); 世界 is the last one, after which the drop preview starts again at 天.
/// </summary>
public enum RelicPosition
{
    天 = 1,
    地 = 2,
    日 = 3,
    月 = 4,
    星 = 5,
    辰 = 6,
    世界 = 7,
}
