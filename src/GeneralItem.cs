using UnityEngine;

/// <summary>
/// The item box used by the reward rows, shops and popups: the icon, the rarity frame and the
/// count of an item, or the icon and frame of a relic or a retinue. OperatingItemCache is the
/// item shown last (null after a relic, a retinue or Hide).
/// </summary>
public class GeneralItem : MonoBehaviour
{
    public UISprite iconSprite;
    public UISprite raritySprite;
    public UILabel numLabel;
    // Stars of a relic or a retinue; may be left empty.
    public UISprite starSprite;
    // The glow that marks a box holding a whole retinue or a top chest; the owner switches it.
    public GameObject wholeRetinueEffect;

    private C_Item operatingItemCache;

    public C_Item OperatingItemCache
    {
        get { return operatingItemCache; }
    }

    /// <summary>
    /// Type 6 is a whole piece of equipment (icon named after its id, in the equipment atlas),
    /// type 7 a whole retinue (its portrait); any other type is looked up in the item table,
    /// which gives its icon and the rarity of its frame.
    /// </summary>
    public void ApplyInfo(C_Item inputItem)
    {
        operatingItemCache = inputItem;
        gameObject.SetActive(true);

        if (inputItem.type == (int)ItemTypeCode.EquipCoreItem)
        {
            SetAtlas(AtlasOf(inputItem.type, null));
            iconSprite.spriteName = inputItem.ItemID.ToString();
        }
        else if (inputItem.type == (int)ItemTypeCode.Retinue)
        {
            SetAtlas(AtlasOf(inputItem.type, null));
            iconSprite.spriteName = RetinueConfigManger.GetRetinueConfig(inputItem.ItemID).portrait;
        }
        else
        {
            ItemConfigManager.ItemConfig itemConfig = ItemConfigManager.GetItemConfig(inputItem.ItemID);
            SetAtlas(AtlasOf(inputItem.type, itemConfig));
            iconSprite.spriteName = itemConfig.icon;
            raritySprite.spriteName = "ItemBack_" + HelperTools.GetRarityName(itemConfig.rarity);
        }

        if (numLabel != null)
        {
            numLabel.gameObject.SetActive(true);
            numLabel.text = HelperTools.TranslateDoubleToGString(inputItem.Num);
        }
        if (starSprite != null)
        {
            starSprite.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// A server reward entry, shown as the item it stands for.
    /// </summary>
    public void ApplyInfo(C_RewardItem inputRewardItem)
    {
        ApplyInfo(inputRewardItem.GetCItemVersion());
    }

    /// <summary>
    /// A relic: the icon of its set type, the frame of its rank and its stars.
    /// </summary>
    public void ApplyInfo(C_Relic inputRelic)
    {
        operatingItemCache = null;
        gameObject.SetActive(true);

        iconSprite.spriteName = RelicConfigManager.GetRelicByType(inputRelic.type).icon;
        raritySprite.spriteName = "ItemBack_" + HelperTools.GetRarityName(inputRelic.rank);
        if (numLabel != null)
        {
            numLabel.gameObject.SetActive(false);
        }
        if (starSprite != null)
        {
            HelperTools.SetStarSprite(starSprite, inputRelic.star);
        }
    }

    /// <summary>
    /// A retinue: its portrait, the frame of its rank's colour and its stars.
    /// </summary>
    public void ApplyInfo(C_Retinue inputRetinue)
    {
        operatingItemCache = null;
        gameObject.SetActive(true);

        SetAtlas(UIMain.Instance != null && UIMain.Instance.theAtlasManager != null ? UIMain.Instance.theAtlasManager.retinueIconAtlas : null);
        iconSprite.spriteName = RetinueConfigManger.GetRetinueConfig(inputRetinue.ItemID).portrait;
        RetinueConfigManger.RetinueRankConfig rankConfig = RetinueConfigManger.GetRetinueRankConfig(inputRetinue.rank);
        raritySprite.spriteName = "ItemBack_" + HelperTools.GetRarityName(rankConfig.rarityColorID);
        if (numLabel != null)
        {
            numLabel.gameObject.SetActive(false);
        }
        if (starSprite != null)
        {
            HelperTools.SetStarSprite(starSprite, inputRetinue.raise);
        }
    }

    /// <summary>
    /// An empty slot: the box is switched off.
    /// </summary>
    public void Hide()
    {
        operatingItemCache = null;
        gameObject.SetActive(false);
    }

    // Keeps the atlas set in the scene when UIMain has none for this kind.
    void SetAtlas(UIAtlas atlas)
    {
        if (atlas != null)
        {
            iconSprite.atlas = atlas;
        }
    }

    /// <summary>
    /// The atlas of an item's icon: equipment and retinues have their own; gems (3) and runes (4)
    /// sit in the gem atlas that the item table names; the rest in the item atlas.
    /// </summary>
    static UIAtlas AtlasOf(int itemType, ItemConfigManager.ItemConfig itemConfig)
    {
        if (UIMain.Instance == null || UIMain.Instance.theAtlasManager == null)
        {
            return null;
        }
        AtlasManager atlases = UIMain.Instance.theAtlasManager;
        if (itemType == (int)ItemTypeCode.EquipCoreItem)
        {
            return atlases.equipmentIconAtlas;
        }
        if (itemType == (int)ItemTypeCode.Retinue)
        {
            return atlases.retinueIconAtlas;
        }
        if (itemType == (int)ItemTypeCode.Gem || itemType == (int)ItemTypeCode.Rune)
        {
            return itemConfig.atlas == "GemAtlas2" ? atlases.gemAtlas2 : atlases.gemAtlas;
        }
        return atlases.itemIconAtlas;
    }
}
