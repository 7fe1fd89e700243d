/*
 * Draws the shared smelt selection into the slot views. Every slot is reset first, then slot i
 * shows the i-th picked item with the count chosen for it.
 */
using UnityEngine;

public class SmeltItemDetail : MonoBehaviour 
{
    public SmeltItemInfo[] theSmeltItemInfo;

    public void ApplyInfo()
    {
        ResetSmeltItem ();

        if (CheckedItemRecord.checkedItemList.Count > 0) 
        {
            for (int i = 0; i < CheckedItemRecord.checkedItemList.Count; i++) 
            {
                theSmeltItemInfo[i].ApplyInfo (CheckedItemRecord.checkedItemList[i], CheckedItemRecord.itemCount[i]);
            } 
        }
    }

    public void ResetSmeltItem()
    {
        for (int i = 0; i < theSmeltItemInfo.Length; i++) 
        {
            theSmeltItemInfo[i].ResetStatus();
        }
    }
}
