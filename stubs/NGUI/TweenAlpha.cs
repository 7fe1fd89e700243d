// Stand-in for NGUI's TweenAlpha: tweens the alpha of the widget or panel on the object.
using UnityEngine;

/// <summary>Without a widget or panel on its object the tween keeps the value itself.</summary>
public class TweenAlpha : UITweener
{
    public float from = 1f;
    public float to = 1f;

    private float mAlpha = 1f;

    private float value
    {
        get
        {
            UIRect rect = GetComponent<UIRect>();
            return rect != null ? rect.alpha : mAlpha;
        }
        set
        {
            mAlpha = value;
            UIRect rect = GetComponent<UIRect>();
            if (rect != null)
            {
                rect.alpha = value;
            }
        }
    }

    protected override void OnUpdate(float factor)
    {
        value = from + (to - from) * factor;
    }

    /// <summary>Fades go from its alpha now to alpha over duration seconds, after delay seconds.</summary>
    public static TweenAlpha Begin(GameObject go, float duration, float alpha, float delay = 0f)
    {
        TweenAlpha comp = Begin<TweenAlpha>(go, duration);
        comp.delay = delay;
        comp.from = comp.value;
        comp.to = alpha;
        comp.BeginDone();
        return comp;
    }
}
