/*
 * Black market state: refresh, capture and hit counters, two selections, and the hit and shown
 * item lists, both starting empty.
 */
using System.Collections.Generic;

/// <summary>
/// Black market state.
/// </summary>
public class C_BlackMarketInfo
{
    public int refreshNum;
    public int captureNum;
    public int hitNum;
    public int showPlayerHitID;//-1表示未选中
    public int npcPotID;//-1表示未选中
    public List<C_SecretStoreItem> hitItemList = new List<C_SecretStoreItem>();
    public List<C_SecretStoreItem> showItemList = new List<C_SecretStoreItem>();
}
