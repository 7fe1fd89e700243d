using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The rows of a secret store: one clone of the row template per item on sale, filled with the
/// item's icon, name and price. A row whose item is sold is hidden.
/// </summary>
public class SecretShopItemRoot : MonoBehaviour
{
    public GameObject itemRoot;
    public LadderShopItemInfo itemTemplate;

    private int storeIDCache;
    private List<C_SecretStoreItem> itemList = new List<C_SecretStoreItem>();
    private List<LadderShopItemInfo> rowList = new List<LadderShopItemInfo>();

    public void ApplyInfo(C_SecretStoreRefreshResponse response)
    {
        Clear();
        storeIDCache = response.storeID;
        for (int i = 0; i < response.secretStoreItemList.Count; i++)
        {
            C_SecretStoreItem item = response.secretStoreItemList[i];
            itemTemplate.gameObject.SetActive(true);
            GameObject go = NGUITools.AddChild(itemRoot, itemTemplate.gameObject);
            itemTemplate.gameObject.SetActive(false);
            go.name = "shopItem" + i.ToString();

            LadderShopItemInfo row = go.GetComponent<LadderShopItemInfo>();
            ItemConfigManager.ItemConfig config = ItemConfigManager.GetItemConfig(item.relatedItemID);
            row.itemIcon.spriteName = config.icon;
            row.itemNameLabel.text = config.name;
            row.consumeCoinLabel.text = item.cost.ToString();
            go.SetActive(!item.isSold);

            itemList.Add(item);
            rowList.Add(row);
        }
    }

    /// <summary>
    /// A bought item of this store is marked sold and its row hidden.
    /// </summary>
    public void OnServerConfirmed(C_SecretStoreBuyItemResponse result)
    {
        if (result.result != 0 || result.storeID != storeIDCache)
        {
            return;
        }
        for (int i = 0; i < itemList.Count; i++)
        {
            if (itemList[i].storeItemID == result.storeItemID)
            {
                itemList[i].isSold = true;
                rowList[i].gameObject.SetActive(false);
                break;
            }
        }
    }

    private void Clear()
    {
        for (int i = 0; i < rowList.Count; i++)
        {
            Object.Destroy(rowList[i].gameObject);
        }
        rowList.Clear();
        itemList.Clear();
    }
}
