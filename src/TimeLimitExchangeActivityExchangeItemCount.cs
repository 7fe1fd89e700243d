using UnityEngine;

/// <summary>
/// The count under a cost item: how many the player holds against how many are needed, red when
/// short.
/// </summary>
public class TimeLimitExchangeActivityExchangeItemCount : MonoBehaviour
{
    public UILabel countLabel;

    /// <summary>
    /// Shows "held/needed" for the cost item and tells whether the player holds enough of it.
    /// </summary>
    public bool ApplyInfo(C_Item inputItem)
    {
        double ownNum = GameData.Instance.playerInfo.GetItemNum(inputItem.ItemID);
        bool enough = ownNum >= inputItem.Num;
        string text = HelperTools.TranslateDoubleToGString(ownNum) + "/" + HelperTools.TranslateDoubleToGString(inputItem.Num);
        countLabel.text = enough ? text : "[FF0000]" + text + "[-]";
        return enough;
    }
}
