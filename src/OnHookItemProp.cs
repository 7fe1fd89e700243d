using UnityEngine;

/// <summary>
/// One item of the hang-up bag on the hang-up panel (a HusKkaPropRoot row entry): the item box of
/// a C_Item, as the other item slots show it.
/// </summary>
public class OnHookItemProp : HusKkaProp
{
    public GeneralItem theGeneralItem;

    public override void ApplyInfo(HusKkaPropData data)
    {
        // The prop may have been hidden for a row without data, or cloned from the hidden prefab.
        gameObject.SetActive(true);
        theGeneralItem.ApplyInfo((C_Item)data);
    }
}
