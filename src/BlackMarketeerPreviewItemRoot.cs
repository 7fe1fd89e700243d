/*
 * Fills up to nine preview slots from the black-market info. All slots are hidden first, then each
 * listed item is shown with its sold marker. The marker of the slot matching the player's hit ID
 * stays hidden.
 */
using UnityEngine;

public class BlackMarketeerPreviewItemRoot : MonoBehaviour
{
    public GeneralItem[] itemList;
    public GameObject[] selectItemList;


    public void ApplyInfo(C_BlackMarketInfo result)
    {
        // Nine or more entries are refused and only logged, which leaves the slots as they were.
        if (result.showItemList.Count < 9)//这里可能会服务器配置包含少于9个预览条目，HideAll一下
        {
            HidePreviewItem();

            for (int i = 0; i < result.showItemList.Count; i++)
            {
                C_Item c_item = new C_Item();
                c_item.ItemID = result.showItemList[i].storeItemID;
                c_item.Num = result.showItemList[i].num;
                c_item.type = result.showItemList[i].type;
                itemList[i].ApplyInfo(c_item);
                itemList[i].gameObject.SetActive(true);

                if (result.showItemList[i].isSold)
                {
                    selectItemList[i].gameObject.SetActive(true);
                }
                else
                {
                    selectItemList[i].gameObject.SetActive(false);
                }

                // showPlayerHitID counts from 1, so a value of 3 hides the marker at index 2.
                if (GameData.Instance.playerInfo.blackMarketInfo.showPlayerHitID == (i + 1))
                {
                    selectItemList[i].gameObject.SetActive(false);
                }
            }
        }
        else
        {
            Debug.Log("有冒充者介入 ！" + result.showItemList.Count);
        }
    }

    /// <summary>
    /// Only item slots are hidden here; ApplyInfo sets the markers for each shown item.
    /// </summary>
    private void HidePreviewItem()
    {
        for (int i = 0; i < itemList.Length; i++)
        {
            itemList[i].gameObject.SetActive(false);
        }
    }
}
