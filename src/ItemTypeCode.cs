/// <summary>
/// Item type codes (C_Item.type) that a screen names. An equipment core item is a whole piece of
/// equipment, type 6: its name and icon come from the equipment table (EffectPanelGetItemEffect,
/// HelperTools' "6:id:num" items), where type 1 is only its fragment.
/// </summary>
public enum ItemTypeCode
{
    // A gem (type 3; runes are type 4): SmeltItemInfo shows both from the gem atlases.
    Gem = 3,
    Rune = 4,
    EquipCoreItem = 6,
    // A whole retinue: its name and portrait come from the retinue table.
    Retinue = 7,
}
