/// <summary>
/// The screen an item or relic tip was opened from; the tip offers what that screen allows.
/// </summary>
public enum TipsFromScreenType
{
    Reward,
    EquipmentOrRetinueList,
    RelicFromRelicPackage,
    RelicFromRelicPalace,
}
