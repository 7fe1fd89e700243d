/*
 * Drives two clock hands. InitClockHandAnimation sets up each hand first, then UpdateTime divides
 * the given time by 1000 and resets both hands to it.
 */
using UnityEngine;

public class HookClockManager : MonoBehaviour
{
    public ClockHandAnimation HourHand;
    public ClockHandAnimation MinuteHand;

    public void InitClockHandAnimation()
    {
        MinuteHand.DefineProperty(60, 60);
        HourHand.DefineProperty(3600, 300);
    }

    public void UpdateTime(long inputTime)
    {
        MinuteHand.ResetAnimation(inputTime / 1000.0f);
        HourHand.ResetAnimation(inputTime / 1000.0f);
    }
}
