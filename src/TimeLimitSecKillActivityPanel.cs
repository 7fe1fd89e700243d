/*
 * Panel for the SecKill offers: passes the items, the main id, the description and the activity's
 * start and end times to its prop root, then sets the title. It also relays server confirm and
 * failure notices down to the root.
 */
using UnityEngine;
using System.Collections.Generic;

public class TimeLimitSecKillActivityPanel : MonoBehaviour
{
    public TimeLimitSecKillPropRoot thePropRoot;

    public UILabel titleLabel;

    public void ApplyInfo(List<C_TLSecKillItem> inputSecKillItemList, int inputMainID, string inputTitle, string inputDescription, string startTime, string endTime)
    {
        thePropRoot.ApplyInfo(inputSecKillItemList, inputMainID, inputDescription, startTime, endTime);
        titleLabel.text = inputTitle;
    }

    public void OnServerConfirm()
    {
        thePropRoot.OnServerConfirmed();
    }

    public void OnServerFailedConfirm()
    {
        thePropRoot.OnServerFailedConfirm();
    }
}
