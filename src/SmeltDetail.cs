/*
 * Fills up to six smelt slots with the player's items of one chosen type and sends them to the
 * server to be melted. SelectItemType filters the inventory and keeps equipment and retinue
 * fragments only when their matching weapon or retinue is owned and not in use. It sorts the rest
 * by rarity and writes the first six into the shared CheckedItemRecord lists. SmeltItemDetail
 * draws those lists, BeginSmelt sends copies of them, and ApplyMeltReward clears them and pops up
 * the returned items.
 */
using UnityEngine;
using System.Collections.Generic;

public class SmeltDetail : MonoBehaviour 
{   
    public SmeltItemDetail theSmeltItemDetail;
    public SmeltRewardDetail smeltRewardRoot;

    /// <summary>
    /// Candidates are rebuilt on each SelectItemType call and cleared at its start, so no picks
    /// from an earlier type remain.
    /// </summary>
    private List<ComparableCItem> citemsList = new List<ComparableCItem>();
    /// <summary>
    /// Pairs an item with the rarity read from its item config, so candidates can be sorted without
    /// repeated config lookups.
    /// </summary>
    public class ComparableCItem
    {
        public ComparableCItem(C_Item inputItem)
        {
            targetItem = inputItem;
            ItemConfigManager.ItemConfig itemConfig = ItemConfigManager.GetItemConfig (inputItem.ItemID);
            rarity = itemConfig.rarity;
        }
        
        public C_Item  targetItem;
        public int rarity;
    }

    public void AddSmeltItem()
    {
        UIMain.Instance.FadeToSmeltPanel (true);
    }

    public void ApplyInfo()
    {
        theSmeltItemDetail.ResetSmeltItem ();
    }

    public void ApplyMeltReward(C_MeltResponse response)
    {
        // Resets every slot and clears the selection so the melted items no longer show as picked.
        ApplyInfo ();


        CheckedItemRecord.checkedItemList.Clear ();

        UIMain.Instance.PopUpGetItemPanel(response.itemList);
    }

    public void SmeltItemShow()
    {
        theSmeltItemDetail.ApplyInfo ();
    }


    /// <summary>
    /// Picks smelt candidates of the given type and replaces any earlier selection. Example: with
    /// type 3 and eight gems of rarity 2 to 9, the six lowest rarities fill the slots and the loop
    /// stops at the seventh.
    /// </summary>
    public void SelectItemType(int type)
    {
        citemsList.Clear ();
        List<C_Weapon> allWeaponOnRetinue = new List<C_Weapon>();
        allWeaponOnRetinue = GameData.Instance.playerInfo.GetAllWeaponOnRetinue();

        List<C_Retinue> allRetinueOnRetinue = new List<C_Retinue>();
        allRetinueOnRetinue = GameData.Instance.playerInfo.GetAllRetinueOnRetinue();

        for (int i = 0; i < GameData.Instance.playerInfo.Items.Items.Count; i++) 
        {
            C_Item item = GameData.Instance.playerInfo.Items.Items[i];
            ItemConfigManager.ItemConfig itemConfig = ItemConfigManager.GetItemConfig (item.ItemID);
            if(item.type == type)
            {
                if(item.type == 1)
                {
                    //current item is an equipment fragment
                    //criteria: the player owns the corresponding weapon;
                    //          the weapon is not equipped
                    bool canAdd = true;


                    // Looks up the weapon this fragment belongs to. The fragment is skipped unless
                    // a weapon with that ID is owned, and it is also skipped if any equipped
                    // weapon or any weapon on a retinue shares the ID.
                    EquipmentConfigManger.EquipmentConfig currentWeaponConfig = EquipmentConfigManger.GetEquipmentConfigForTargetCrack(itemConfig.ID);

                    bool currentWeaponAvailable = false;
                    for(int j = 0; j < GameData.Instance.playerInfo.Weapons.Weapons.Count && !currentWeaponAvailable; j++)
                    {
                        if(GameData.Instance.playerInfo.Weapons.Weapons[j].ItemID == currentWeaponConfig.ID)
                        {
                            currentWeaponAvailable = true;
                        }
                    }

                    if(!currentWeaponAvailable)
                    {
                        canAdd = false;
                        // continue moves straight to the next inventory item, so the later checks
                        // never run for a fragment whose weapon is not owned.
                        continue;
                    }

                    for(int j = 0; j < GameData.Instance.playerInfo.equippedWeaponList.Count; j++)
                    {
                        if(GameData.Instance.playerInfo.equippedWeaponList[j].ItemID == currentWeaponConfig.ID)
                        {
                            canAdd = false;
                        }
                    }

                    for(int j = 0; j < allWeaponOnRetinue.Count; j++)
                    {
                        if(allWeaponOnRetinue[j].ItemID == currentWeaponConfig.ID)
                        {
                            canAdd = false;
                        }
                    }

                    if(canAdd)
                    {
                        citemsList.Add(new ComparableCItem(item));
                    }
                }
                else if(item.type == 2)
                {
                    //current item is a retinue fragment
                    //criteria: retinue is available;
                    //          current retinue entity is not being used in a formation
                    bool canAdd = true;

                    // Retinue fragments follow the same pattern: the retinue must be owned, and no
                    // owned retinue with that ID may have a formation (relatedFormationID above
                    // -1) or appear in the on-retinue list.
                    RetinueConfigManger.RetinueConfig currentRetinueConfig = RetinueConfigManger.GetRetinueConfigForTargetCrack(itemConfig.ID);

                    bool currentRetinueAvailable = false;
                    
                    for(int j = 0; j < GameData.Instance.playerInfo.retinueList.Count && !currentRetinueAvailable; j++)
                    {
                        if(GameData.Instance.playerInfo.retinueList[j].ItemID == currentRetinueConfig.ID)
                        {
                            currentRetinueAvailable = true;
                        }
                    }

                    if(!currentRetinueAvailable)
                    {
                        canAdd = false;
                        continue;
                    }

                    for(int j = 0; j < GameData.Instance.playerInfo.retinueList.Count; j++)
                    {
                        if(GameData.Instance.playerInfo.retinueList[j].relatedFormationID > -1 && GameData.Instance.playerInfo.retinueList[j].ItemID == currentRetinueConfig.ID)
                        {
                            canAdd = false;
                        }
                    }

                    for(int j = 0; j < allRetinueOnRetinue.Count; j++)
                    {
                        if(allRetinueOnRetinue[j].ItemID == currentRetinueConfig.ID)
                        {
                            canAdd = false;
                        }
                    }

                    if(canAdd)
                    {
               
                        citemsList.Add(new ComparableCItem(item));
                    }
                }
                else
                {
                    // Types other than 1 and 2 join the candidates with no further check.
                    citemsList.Add(new ComparableCItem(item));
                }
            }
        }

        // Sorting by ascending rarity makes the commonest items take the slots first.
        citemsList.Sort (CompareCItemByRarity);
        
        CheckedItemRecord.checkedItemList.Clear ();

        bool canShowEnshrine = true;
        bool haveNoCorrespondingItem = true;
        for (int i = 0; i < citemsList.Count; i++) 
        {
            if(citemsList[i].targetItem.type == type)
            {
                haveNoCorrespondingItem = false;
                // At most six picks are kept, and each slot's count starts at the item's full Num.
                if(CheckedItemRecord.checkedItemList.Count < 6)
                {
                    CheckedItemRecord.checkedItemList.Add(citemsList[i].targetItem);
                    CheckedItemRecord.itemCount[CheckedItemRecord.checkedItemList.Count - 1] = (int)citemsList[i].targetItem.Num;
                }
                else
                {                
                    // A seventh match means the slots are full. The slots are drawn here, and the
                    // flag stops a second draw below.
                    SmeltItemShow();
                    canShowEnshrine = false;
                    break;

                }
            }
        }
        
        // citemsList holds only items of the requested type, so this flag stays true only when no
        // candidate passed the filters. The slots are still drawn afterwards, all empty.
        if(haveNoCorrespondingItem)
        {
            UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.友情提示),LSCManager.GetLS(LSInfo.剩余碎片对应装备或随从您可能会用到_如需分解请手动自行放入));
        }

        if(canShowEnshrine)
        {
            SmeltItemShow();
        }
    }

    public void AddEquipmentClip()
    {
        // The four add buttons map to item types 1 to 4.
        SelectItemType (1);
    }

    public void AddRetinueClip()
    {
        SelectItemType (2);
    }

    public void AddGem()
    {
        SelectItemType (3);
    }

    public void AddRune()
    {
        SelectItemType (4);
    }


    /// <summary>
    /// Orders by ascending rarity and puts nulls after every non-null item; two nulls compare
    /// equal.
    /// </summary>
    static int CompareCItemByRarity(ComparableCItem a, ComparableCItem b)
    {
        if (a == null && b == null)
            return 0;
        else if (a == null && b != null)
            return 1;
        else if (a != null && b == null)
            return -1;
        else
            return a.rarity.CompareTo (b.rarity);
    }
    
    public void BeginSmelt()
    {
        // With nothing picked, only a prompt is shown and no request goes out.
        if(CheckedItemRecord.checkedItemList.Count > 0)
        {
            //when receiving the message, popup the interface, else nothing will happen
            List<C_Item> items = new List<C_Item>();

            //Adjust the item number in accordance with the settings configured on UI
            for(int i = 0; i < CheckedItemRecord.checkedItemList.Count; i++)
            {
                // Each slot is sent as a copy with the count chosen for it, so the stored item keeps
                // its own Num until the server changes it.
                C_Item item = CheckedItemRecord.checkedItemList[i];
                items.Add(new C_Item { ItemID = item.ItemID, type = item.type, Num = CheckedItemRecord.itemCount[i] });
            }

            // The wait panel is raised before the melt request is sent.
            GameMain.instance.EnterWaitServerPanel();
            NetSender.instance.SendBlackSmithMelt(items);
       }
        else
        {
            UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.提示),LSCManager.GetLS(LSInfo.请选择需要熔炼的物品));
        } 
    }
    
    
    public void CloseRewardPOP()
    {
        // Hides the reward popup; Confirm does the same.
        smeltRewardRoot.gameObject.SetActive (false);
    }
    
    public void Confirm()
    {
        CloseRewardPOP ();
    }
    
}
