using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The relic slots of the retinue on the detail screen: each slot shows the retinue's relic worn
/// at that slot's position.
/// </summary>
public class RetinueDetailRelicRoot : MonoBehaviour
{
    public List<RetinueDetailRelicSlot> relicSlotList = new List<RetinueDetailRelicSlot>();

    public void ApplyInfo(C_Retinue targetRetinue)
    {
        List<C_Relic> worn = new List<C_Relic>();

        if (targetRetinue != null)
        {
            for (int i = 0; i < targetRetinue.relicList.Count; i++)
            {
                C_Relic relic = targetRetinue.relicList[i] > 0 ? GameData.Instance.playerInfo.GetRelic(targetRetinue.relicList[i]) : null;
                if (relic != null)
                {
                    worn.Add(relic);
                }
            }
        }

        for (int i = 0; i < relicSlotList.Count; i++)
        {
            C_Relic relicAtSlot = null;
            for (int j = 0; j < worn.Count; j++)
            {
                if (worn[j].position == relicSlotList[i].slotID)
                {
                    relicAtSlot = worn[j];
                }
            }
            relicSlotList[i].ApplyInfo(relicAtSlot);
        }
    }
}
