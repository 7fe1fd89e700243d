// Stand-in for NGUI's UIProgressBar: a bar filled to a value from 0 to 1; a change runs its onChange list.
using System.Collections.Generic;
using UnityEngine;

public class UIProgressBar : MonoBehaviour
{
    public List<EventDelegate> onChange = new List<EventDelegate>();

    [SerializeField] private float mValue = 1f;

    /// <summary>Held to [0, 1]; a change runs onChange.</summary>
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
            EventDelegate.Execute(onChange);
        }
    }

    /// <summary>The bar's opacity.</summary>
    public float alpha { get; set; } = 1f;
}
