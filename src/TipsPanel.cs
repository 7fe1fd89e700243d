using UnityEngine;

/// <summary>
/// The tips popup's root (item details and where to get an item). PopUpManager puts its panel
/// under whichever tips part is open.
/// </summary>
public class TipsPanel : MonoBehaviour
{
    public HowToGetItPanel theHowToGetItPanel;
    public UILabel itemNameLabel;
    public UILabel itemDescriptionLabel;
    public GeneralItem theGeneralItem;

    /// <summary>
    /// The details of an item.
    /// </summary>
    public void ShowTips(C_Item item, TipsFromScreenType fromScreenType)
    {
        ItemConfigManager.ItemConfig config = ItemConfigManager.GetItemConfig(item.ItemID);
        itemNameLabel.text = config.name;
        itemDescriptionLabel.text = config.description;
        theGeneralItem.ApplyInfo(item);
        gameObject.SetActive(true);
        UIMain.Instance.thePopUpManager.RegisterPopUpPanel(PopUpManager.PopUpType.TipsDetailInfo);
    }

    /// <summary>
    /// Where gear of one type comes from.
    /// </summary>
    public void ShowHowToGetIt(int equipmentType)
    {
        gameObject.SetActive(true);
        theHowToGetItPanel.gameObject.SetActive(true);
        theHowToGetItPanel.ApplyInfo(equipmentType);
        UIMain.Instance.thePopUpManager.RegisterPopUpPanel(PopUpManager.PopUpType.TipsHowToGet);
    }
}
