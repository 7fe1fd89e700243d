/*
 * Drives one smelt slot view. ApplyInfo shows an item's icon, count and rarity frame and hides the
 * plus icon; ResetStatus returns the slot to its empty look with a restarted plus animation.
 */
using UnityEngine;

public class SmeltItemInfo : MonoBehaviour 
{
    public UISprite smeltItemRarityBack;
    public GameObject shinningBack;
    public UISprite smeltItemIcon;
    public UILabel smeltItemCountLabel;
    public GameObject clipIconObj;
    public GameObject smeltPlusIconObj;

    public void ApplyInfo(C_Item result, int itemCount)
    {
        ItemConfigManager.ItemConfig itemConfig = ItemConfigManager.GetItemConfig (result.ItemID);


        // The item type picks the icon atlas, and types 1 and 2 also show the fragment marker. A
        // type outside 1 to 5 keeps whatever atlas the sprite already had.
        if(result.type == 1)
        {
            smeltItemIcon.atlas = UIMain.Instance.theAtlasManager.equipmentIconAtlas;
            // The marker is only ever turned on here, so this relies on ResetStatus having run
            // first, as SmeltItemDetail does.
            clipIconObj.SetActive (true);

        }
        else if(result.type == 2)
        {
            smeltItemIcon.atlas = UIMain.Instance.theAtlasManager.retinueIconAtlas;
            clipIconObj.SetActive (true);
           
        }
        else if(result.type == 3)
        {
            // Gems and runes both choose between the two gem atlases by the config's atlas name.
            if(itemConfig.atlas == "GemAtlas2")
            {
                smeltItemIcon.atlas = UIMain.Instance.theAtlasManager.gemAtlas2;
            }
            else
            {
                smeltItemIcon.atlas = UIMain.Instance.theAtlasManager.gemAtlas;

            }
        }
        else if(result.type == 4)
        {
            if(itemConfig.atlas == "GemAtlas2")
            {
                smeltItemIcon.atlas = UIMain.Instance.theAtlasManager.gemAtlas2;
            }
            else
            {
                smeltItemIcon.atlas = UIMain.Instance.theAtlasManager.gemAtlas;

            }
        }
        else if(result.type == 5)
        {
            smeltItemIcon.atlas = UIMain.Instance.theAtlasManager.itemIconAtlas;
            
        }

        smeltItemIcon.spriteName = itemConfig.icon;
 
        if (smeltItemCountLabel != null) 
        {
            smeltItemCountLabel.gameObject.SetActive(true);
            smeltItemCountLabel.text = itemCount.ToString ();
        }
        
        smeltItemIcon.gameObject.SetActive (true);
        
        smeltPlusIconObj.SetActive (false);
        
        smeltItemRarityBack.gameObject.SetActive (true);
        // The frame sprite is named from the rarity, and a rarity of 9 or higher also lights the
        // shining back.
        smeltItemRarityBack.spriteName = "ItemBack_" + HelperTools.GetRarityName (itemConfig.rarity);
        shinningBack.SetActive (itemConfig.rarity >= 9);
    }    

    public void ResetStatus()
    {
        smeltItemRarityBack.gameObject.SetActive (false);
        shinningBack.SetActive (false);
        smeltItemIcon.gameObject.SetActive (false);
        smeltItemCountLabel.gameObject.SetActive (false);

        clipIconObj.gameObject.SetActive (false);
        
        smeltPlusIconObj.SetActive (true);
    
        // Stopping before playing restarts the plus animation from its start, even if it was
        // already running.
        smeltPlusIconObj.GetComponent<Animation> ().Stop ();
        smeltPlusIconObj.GetComponent<Animation> ().Play ();


    }
}
