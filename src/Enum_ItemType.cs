/// <summary>
/// Item type codes of the currencies that come back as items. As with gold (id 8, type 8), a
/// currency's type is its item id: 13 is the energy (C_PlayerInfo.Energy) and 14 the rune mana
/// (C_PlayerInfo.runeMana), the ids C_PlayerInfo.GetItemNum maps to them.
/// </summary>
public enum Enum_ItemType
{
    Energy = 13,
    Rulemana = 14,
}
