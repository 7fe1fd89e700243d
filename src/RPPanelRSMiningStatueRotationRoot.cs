using System;
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// The ring of statues that turns when one is dragged. Each statue holds a position value from 0
/// to 100 around the ring; 0 is the front, the statues stand evenly apart.
/// </summary>
public class RPPanelRSMiningStatueRotationRoot : MonoBehaviour
{
    public List<RPPanelRSMiningDraggableStatue> statueList = new List<RPPanelRSMiningDraggableStatue>();

    // Half width and half depth of the ring, in local units.
    public float radiusX = 300;
    public float radiusY = 60;
    // Alpha of a statue at the back of the ring.
    public float minAlpha = 0.3f;

    /// <summary>
    /// Turns the whole ring: every statue moves by the same delta.
    /// </summary>
    public void UpdatePositionValue(float deltaValue)
    {
        for (int i = 0; i < statueList.Count; i++)
        {
            statueList[i].ApplyDeltaPositionValue(deltaValue);
        }
    }

    /// <summary>
    /// The place on the ring for a position value: the front (0) is lowest and fully visible, the
    /// back (50) highest and faintest.
    /// </summary>
    public RotateStatuePositionInfo CalculateStatuePositionInfo(float positionValue)
    {
        double angle = positionValue / 100.0 * 2 * Math.PI;
        RotateStatuePositionInfo info = new RotateStatuePositionInfo();
        info.statuePosition = new Vector3(radiusX * (float)Math.Sin(angle), -radiusY * (float)Math.Cos(angle), 0);
        float front = ((float)Math.Cos(angle) + 1) / 2;
        info.alpha = minAlpha + (1 - minAlpha) * front;
        return info;
    }

    /// <summary>
    /// The stop nearest to a position value; the stops are 100 / statue count apart.
    /// </summary>
    public float GetNereastPositionValue(float positionValue)
    {
        if (statueList.Count == 0)
            return positionValue;
        float step = 100f / statueList.Count;
        return (float)Math.Round(positionValue / step) * step;
    }

    public void DisableAllOtherCollideBox(int statueID)
    {
        for (int i = 0; i < statueList.Count; i++)
        {
            if (statueList[i].IDCache != statueID)
                statueList[i].DisableColliderBox();
        }
    }

    public void EnableAllCollideBox()
    {
        for (int i = 0; i < statueList.Count; i++)
        {
            statueList[i].EnableColliderBox();
        }
    }
}
