// Stand-in for NGUI's TweenColor: tweens the colour of the widget on the object.
using UnityEngine;

/// <summary>Without a widget on its object the tween keeps the value itself.</summary>
public class TweenColor : UITweener
{
    public Color from = Color.white;
    public Color to = Color.white;

    private Color mColor = Color.white;

    private Color value
    {
        get
        {
            UIWidget w = GetComponent<UIWidget>();
            return w != null ? w.color : mColor;
        }
        set
        {
            mColor = value;
            UIWidget w = GetComponent<UIWidget>();
            if (w != null)
            {
                w.color = value;
            }
        }
    }

    protected override void OnUpdate(float factor)
    {
        value = new Color(from.r + (to.r - from.r) * factor, from.g + (to.g - from.g) * factor, from.b + (to.b - from.b) * factor, from.a + (to.a - from.a) * factor);
    }
}
