// Stand-in for NGUI's TweenRotation: tweens the object's local rotation through Euler angles (degrees).
using UnityEngine;

public class TweenRotation : UITweener
{
    public Vector3 from;
    public Vector3 to;

    protected override void OnUpdate(float factor)
    {
        transform.localRotation = Quaternion.Euler(from + (to - from) * factor);
    }

    /// <summary>Turns go from its rotation now to rot over duration seconds.</summary>
    public static TweenRotation Begin(GameObject go, float duration, Quaternion rot)
    {
        TweenRotation comp = Begin<TweenRotation>(go, duration);
        comp.from = go.transform.localRotation.eulerAngles;
        comp.to = rot.eulerAngles;
        comp.BeginDone();
        return comp;
    }
}
