using System;
using UnityEngine;

/// <summary>
/// A label that counts down to a moment of the server's clock by itself, frame by frame, and
/// tells its owner once when the moment is reached. It sits on the UILabel it writes.
/// </summary>
public class SelfUpdateTimeLabel : MonoBehaviour
{
    public enum TimeFormatType
    {
        // HH:MM:SS, as HelperTools.TranslateDeltaTimeToString writes it.
        BasicVersion,
    }

    private UILabel theLabel;

    private long targetTime;
    private Action onCountDownFinished;
    private bool counting;

    /// <summary>
    /// targetTime is in milliseconds of GameTimeManager's clock (Local_MS); the one format there is
    /// shows HH:MM:SS.
    /// </summary>
    public void Init(long inputTargetTime, TimeFormatType inputFormatType, Action inputOnCountDownFinished)
    {
        targetTime = inputTargetTime;
        onCountDownFinished = inputOnCountDownFinished;
        counting = true;
        RefreshLabel();
    }

    void Update()
    {
        if (counting)
        {
            RefreshLabel();
        }
    }

    void RefreshLabel()
    {
        long remaining = targetTime - GameTimeManager.instance.Local_MS;
        if (remaining < 0)
        {
            remaining = 0;
        }
        if (theLabel == null)
        {
            theLabel = GetComponent<UILabel>();
        }
        theLabel.text = HelperTools.TranslateDeltaTimeToString(remaining);

        if (remaining == 0)
        {
            counting = false;
            Action finished = onCountDownFinished;
            onCountDownFinished = null;
            if (finished != null)
            {
                finished();
            }
        }
    }
}
