/// <summary>
/// Item type codes (C_Item.type) that a screen names. An equipment core item is a whole piece of
/// equipment, type 6: its name and icon come from the equipment table (EffectPanelGetItemEffect,
/// HelperTools' "6:id:num" items), where type 1 is only its fragment.
/// </summary>
public enum ItemTypeCode
{
    EquipCoreItem = 6,
}
