/*
 * Panel for the single-charge rewards: forwards the item list, main id and description to its prop
 * root, sets the title, and passes confirm and failure notices down to the root.
 */
using UnityEngine;
using System.Collections.Generic;

public class TimeLimitSingleChargeActivityPanel : MonoBehaviour
{
    public TimeLimitSingleChargePropRoot thePropRoot;

    public UILabel titleLabel;

    public void ApplyInfo(List<C_ActivitySingleChargeItem> inputConsumeItemList, int inputMainID, string inputTitle, string inputDescription)
    {
        thePropRoot.ApplyInfo(inputConsumeItemList, inputMainID, inputDescription);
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
