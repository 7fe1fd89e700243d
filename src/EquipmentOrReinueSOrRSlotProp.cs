/*
 * Holds a label pair with an optional star mark and a click callback. RegisterOnClickAction stores
 * an action and its argument. Each later click invokes that action with the stored argument.
 * Nothing happens when no action is registered, and registering again replaces the previous
 * callback.
 */
using System;
using UnityEngine;

public class EquipmentOrReinueSOrRSlotProp : MonoBehaviour
{
    public UILabel theInfoLabel;
    public UILabel theValueLabel;

    public GameObject starMark;

    private Action<int> onClickActionCache;

    private int paraCache;

    public void RegisterOnClickAction(Action<int> inputAction, int inputPara)
    {
        onClickActionCache = inputAction;
        paraCache = inputPara;
    }

    public void SetStarVisibility(bool inputVisibility)
    {
        // The star mark may be left unassigned, and this check lets such props ignore the
        // visibility call.
        if (starMark != null)
        {
            starMark.SetActive(inputVisibility);
        }
    }

    void OnClick()
    {
        if (onClickActionCache != null)
        {
            onClickActionCache.Invoke(paraCache);

        }
    }
}
