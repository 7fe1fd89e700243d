/// <summary>
/// What a server reward entry (C_RewardItem) is. The numbers are the item type codes that
/// C_Item.type uses (C_RewardItem.GetCItemVersion copies them across): gift packs are items of
/// type 18, as ItemConfigManager files them, and a currency's code is its own item id, as with
/// gold (id 8, type 8) and the ids C_PlayerInfo.GetItemNum maps to the player's counts: 19 talent,
/// 25 guild contribution (军团贡献), 29 warrior gold (联盟军功), 30 peak gold. Crystal, the arena
/// token and the ladder token take the free codes in the order C_PlayerInfo lists them (crystal
/// after gold; arena token after talent, ladder token after the guild pair). Type 0 or less means
/// "the item table's type".
/// </summary>
public enum REWARD_ITEM_TYPE
{
    Crystal = 9,
    GiftBox = 18,
    TalentPt = 19,
    ArenaToken = 20,
    GuildContribution = 25,
    DamageLadderToken = 26,
    WarriorGold = 29,
    PeakGold = 30,
}
