/*
 * Passes each tool in toolList, with isInit, to the item slot at the same index.
 * mysteryCaveItemTool needs at least as many entries as the list, and null slots are skipped.
 */
using UnityEngine;
using System.Collections.Generic;

public class EnchantingRockCaveExplorationPropRoot : MonoBehaviour
{
    public EnchantingRockCaveExplorationItemProp[] mysteryCaveItemTool;
    public void ApplyInfo(List<C_Tool> toolList, bool isInit)
    {
        for (int i = 0; i < toolList.Count; i++)
        {
            if (mysteryCaveItemTool[i] != null)
            {
                mysteryCaveItemTool[i].ApplyInfo(toolList[i], isInit);
            }
        }
    }
}
