/*
 * Fills UICustomPropRoot slots with the player's hang-up items. Each slot's GeneralItem gets one
 * item, and its wholeRetinueEffect shows only when that item's config has chestBoxLevel 3.
 * ApplyInfo rebuilds the slots and fills them by index. UpdateItemNum rebuilds only when the item
 * list has grown, and otherwise refreshes existing slots by ItemID. PlayTakeAllAnimation sends
 * every slot flying to flyingDestinationMark and then stops tracking the slots.
 */
using UnityEngine;

public class OnHookItemPropRoot : UICustomPropRoot
{
    public GameObject flyingDestinationMark;

    /// <summary>
    /// Indexes hangUpPackageItemList by slot position, so it relies on CreateProp leaving one slot
    /// per item.
    /// </summary>
    public void ApplyInfo()
    {
        CreateProp(GameData.Instance.playerInfo.hangUpPackageItemList.Count);
        for (int i = 0; i < customPropList.Count; i++)
        {
            customPropList[i].GetComponent<GeneralItem>().ApplyInfo(GameData.Instance.playerInfo.hangUpPackageItemList[i]);
            ItemConfigManager.ItemConfig config = ItemConfigManager.GetItemConfig(GameData.Instance.playerInfo.hangUpPackageItemList[i].ItemID);
            // Only chest level 3 shows the effect; every other level hides it, which also clears
            // the effect on a reused slot.
            if (config.chestBoxLevel == 3)
            {
                customPropList[i].GetComponent<GeneralItem>().wholeRetinueEffect.gameObject.SetActive(true);
            }
            else
            {
                customPropList[i].GetComponent<GeneralItem>().wholeRetinueEffect.gameObject.SetActive(false);
            }
        }
    }

    public void UpdateItemNum()
    {
        // A grown list triggers a full rebuild, as in ApplyInfo; otherwise existing slots are
        // matched by ItemID.
        if (customPropList.Count < GameData.Instance.playerInfo.hangUpPackageItemList.Count)
        {
            CreateProp(GameData.Instance.playerInfo.hangUpPackageItemList.Count);
            for (int i = 0; i < customPropList.Count; i++)
            {
                customPropList[i].GetComponent<GeneralItem>().ApplyInfo(GameData.Instance.playerInfo.hangUpPackageItemList[i]);
                ItemConfigManager.ItemConfig config = ItemConfigManager.GetItemConfig(GameData.Instance.playerInfo.hangUpPackageItemList[i].ItemID);
                if (config.chestBoxLevel == 3)
                {
                    customPropList[i].GetComponent<GeneralItem>().wholeRetinueEffect.gameObject.SetActive(true);
                }
                else
                {
                    customPropList[i].GetComponent<GeneralItem>().wholeRetinueEffect.gameObject.SetActive(false);
                }
            }
        }
        else
        {
            for (int i = 0; i < customPropList.Count; i++)
            {
                // Each slot takes the first list entry with its ItemID. A slot with no match keeps
                // its old data, and no slot is removed here when the list shrinks.
                for (int j = 0; j < GameData.Instance.playerInfo.hangUpPackageItemList.Count; j++)
                {
                    if (customPropList[i].GetComponent<GeneralItem>().OperatingItemCache.ItemID == GameData.Instance.playerInfo.hangUpPackageItemList[j].ItemID)
                    {
                        customPropList[i].GetComponent<GeneralItem>().ApplyInfo(GameData.Instance.playerInfo.hangUpPackageItemList[j]);
                        ItemConfigManager.ItemConfig config = ItemConfigManager.GetItemConfig(GameData.Instance.playerInfo.hangUpPackageItemList[j].ItemID);
                        if (config.chestBoxLevel == 3)
                        {
                            customPropList[i].GetComponent<GeneralItem>().wholeRetinueEffect.gameObject.SetActive(true);
                        }
                        else
                        {
                            customPropList[i].GetComponent<GeneralItem>().wholeRetinueEffect.gameObject.SetActive(false);
                        }
                        break;
                    }
                }
            }
        }
    }

    /// <summary>
    /// 领取全部动画
    /// </summary>
    public void PlayTakeAllAnimation()
    {
        // Each slot gets a SelfUpdating2DEffect that moves it from its position to the mark, with
        // a duration of 1.
        for(int i=0;i<customPropList.Count;i++)
        {
            SelfUpdating2DEffect UpDate = customPropList[i].AddComponent<SelfUpdating2DEffect>();
            UpDate.Start(customPropList[i].transform.localPosition, flyingDestinationMark.transform.localPosition, 1f);
        }
        // After clearing, the slots are no longer tracked, so a later UpdateItemNum with any items
        // finds fewer slots than items and rebuilds.
        customPropList.Clear();
    }

    public void PlayBagAnimation()
    {
        
    }
}
