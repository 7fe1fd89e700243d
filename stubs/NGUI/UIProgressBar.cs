// Stand-in for NGUI's UIProgressBar: a bar filled to a value from 0 to 1; a change runs its onChange list.
using System.Collections.Generic;
using UnityEngine;

public class UIProgressBar : MonoBehaviour
{
    public static UIProgressBar current;

    public List<EventDelegate> onChange = new List<EventDelegate>();

    [SerializeField] private float mValue = 1f;
    [SerializeField] private float mAlpha = 1f;

    /// <summary>Held to [0, 1]; a change runs onChange with UIProgressBar.current set to this bar.</summary>
    public float value
    {
        get { return mValue; }
        set
        {
            float v = Mathf.Clamp01(value);
            if (v == mValue)
            {
                return;
            }
            mValue = v;
            UIProgressBar before = current;
            current = this;
            try
            {
                EventDelegate.Execute(onChange);
            }
            finally
            {
                current = before;
            }
        }
    }

    /// <summary>The bar's opacity, given to the widgets it is made of (on its object and under it).</summary>
    public float alpha
    {
        get { return mAlpha; }
        set
        {
            mAlpha = Mathf.Clamp01(value);
            foreach (UIWidget w in GetComponentsInChildren<UIWidget>(true))
            {
                w.alpha = mAlpha;
            }
        }
    }
}
