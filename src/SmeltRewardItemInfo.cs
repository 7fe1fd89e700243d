/*
 * Shows one returned item. The type picks the atlas and sprite, the parent grid is flagged to
 * relayout, and the count label takes the item's Num.
 */
using UnityEngine;


public class SmeltRewardItemInfo : MonoBehaviour 
{
    public UISprite itemIcon;
    public UILabel itemCountLabel;

    public void ApplyInfo(C_Item result)
    {
        // Type 1 names the sprite after the equipment config's ID rather than an icon field; types
        // 2 to 5 use the item config's icon.
        if (result.type == 1) 
        {
            itemIcon.atlas = UIMain.Instance.theAtlasManager.equipmentIconAtlas;
            
            EquipmentConfigManger.EquipmentConfig equipmentConfig = EquipmentConfigManger.GetEquipmentConfig (result.ItemID);
            itemIcon.spriteName = equipmentConfig.ID.ToString();
        } 
        else if (result.type == 2) 
        {
            itemIcon.atlas = UIMain.Instance.theAtlasManager.retinueIconAtlas;

            ItemConfigManager.ItemConfig itemConfig = ItemConfigManager.GetItemConfig (result.ItemID);
            itemIcon.spriteName = itemConfig.icon;
        } 
        else if (result.type == 3) 
        {  
            ItemConfigManager.ItemConfig itemConfig = ItemConfigManager.GetItemConfig (result.ItemID);
            // Gems choose between the two gem atlases by the config's atlas name, while type 4
            // here uses the general item atlas.
            if(itemConfig.atlas == "GemAtlas2")
            {
                itemIcon.atlas = UIMain.Instance.theAtlasManager.gemAtlas2;
            }
            else
            {
                itemIcon.atlas = UIMain.Instance.theAtlasManager.gemAtlas;

            }
            itemIcon.spriteName = itemConfig.icon;
        } 
        else if (result.type == 4) 
        {
            itemIcon.atlas = UIMain.Instance.theAtlasManager.itemIconAtlas;
            
            ItemConfigManager.ItemConfig itemConfig = ItemConfigManager.GetItemConfig (result.ItemID);
            itemIcon.spriteName = itemConfig.icon;
        } 
        else if (result.type == 5) 
        {
            itemIcon.atlas = UIMain.Instance.theAtlasManager.itemIconAtlas;

            ItemConfigManager.ItemConfig itemConfig = ItemConfigManager.GetItemConfig (result.ItemID);
            itemIcon.spriteName = itemConfig.icon;
        } 


        // The parent must carry a UIGrid; otherwise GetComponent returns null and this line
        // throws.
        transform.parent.GetComponent<UIGrid> ().repositionNow = true;
        // An unknown type leaves the previous atlas and sprite in place but still updates the
        // count.
        itemCountLabel.text = result.Num.ToString ();

        Debug.Log ("Smelt Reborn Item ItemID = " + result.ItemID + " num " + result.Num + " type " + result.type);
    }

}
