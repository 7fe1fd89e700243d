using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A short notice that needs no button: it shows a text, or the items just got ("name xN" a line
/// each), and hides itself after showTimeInSecond. A new notice replaces the one on show and
/// starts the time again.
/// </summary>
public class SelfDisappearPopUpPanel : MonoBehaviour
{
    public UILabel contentLabel;
    public float showTimeInSecond = 2f;

    private float timeLeft;

    public void PopUp(string content)
    {
        contentLabel.text = content;
        timeLeft = showTimeInSecond;
        gameObject.SetActive(true);
    }

    public void PopUp(List<C_Item> itemList)
    {
        string content = string.Empty;
        for (int i = 0; i < itemList.Count; i++)
        {
            if (i > 0)
            {
                content += "\n";
            }
            content += GetItemName(itemList[i]) + " x" + HelperTools.TranslateDoubleToGString(itemList[i].Num);
        }
        PopUp(content);
    }

    void Update()
    {
        timeLeft -= Time.deltaTime;
        if (timeLeft <= 0)
        {
            gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Whole equipment (6) and retinues (7) are named by their own tables, the rest by the item
    /// table, as EffectPanelGetItemEffect names them.
    /// </summary>
    static string GetItemName(C_Item item)
    {
        if (item.type == (int)ItemTypeCode.EquipCoreItem)
        {
            return EquipmentConfigManger.GetEquipmentConfig(item.ItemID).name;
        }
        if (item.type == (int)ItemTypeCode.Retinue)
        {
            return RetinueConfigManger.GetRetinueConfig(item.ItemID).name;
        }
        return ItemConfigManager.GetItemConfig(item.ItemID).name;
    }
}
