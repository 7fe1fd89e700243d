// Stand-in for NGUI's UITweener: the base of the tweens, which move a value from 'from' to 'to' over duration seconds of engine time.
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// While enabled (and its object active) a tween advances each Update by the frame's time (Time.unscaledDeltaTime
/// when ignoreTimeScale, else Time.deltaTime), after waiting delay seconds. Style Once stops at the end (forward: 'to',
/// reverse: 'from'), switches itself off and runs onFinished; PingPong turns back at each end. A duration of 0 or
/// less reaches the end at once.
/// </summary>
public abstract class UITweener : MonoBehaviour
{
    public enum Style
    {
        Once,
        PingPong
    }

    public Style style = Style.Once;
    public float delay;
    public float duration = 1f;
    public bool ignoreTimeScale = true;
    public List<EventDelegate> onFinished = new List<EventDelegate>();

    private float mFactor;
    private float mDirection = 1f;
    private float mDelayLeft;

    /// <summary>Sets the tweened value to the point factor (0: from, 1: to) of the way.</summary>
    protected abstract void OnUpdate(float factor);

    private void OnEnable()
    {
        mDelayLeft = delay;
    }

    private void Update()
    {
        float delta = ignoreTimeScale ? Time.unscaledDeltaTime : Time.deltaTime;
        if (mDelayLeft > 0f)
        {
            mDelayLeft -= delta;
            if (mDelayLeft > 0f)
            {
                return;
            }
            delta = -mDelayLeft;
            mDelayLeft = 0f;
        }
        Advance(delta);
    }

    private void Advance(float delta)
    {
        float step = duration > 0f ? delta / duration : 1f;
        mFactor += step * mDirection;
        bool finished = false;
        if (style == Style.PingPong)
        {
            if (mFactor > 1f)
            {
                mFactor = Mathf.Clamp01(2f - mFactor);
                mDirection = -mDirection;
            }
            else if (mFactor < 0f)
            {
                mFactor = Mathf.Clamp01(-mFactor);
                mDirection = -mDirection;
            }
        }
        else if (mFactor >= 1f || mFactor <= 0f)
        {
            mFactor = Mathf.Clamp01(mFactor);
            finished = true;
        }
        OnUpdate(mFactor);
        if (finished)
        {
            enabled = false;
            EventDelegate.Execute(onFinished);
        }
    }

    /// <summary>Adds a callback run when the tween ends.</summary>
    public void AddOnFinished(EventDelegate.Callback call)
    {
        if (onFinished == null)
        {
            onFinished = new List<EventDelegate>();
        }
        onFinished.Add(new EventDelegate(call));
    }

    /// <summary>Plays towards 'to' from where the tween is now.</summary>
    public void PlayForward()
    {
        Play(true);
    }

    /// <summary>Plays back towards 'from' from where the tween is now.</summary>
    public void PlayReverse()
    {
        Play(false);
    }

    private void Play(bool forward)
    {
        mDirection = forward ? 1f : -1f;
        enabled = true;
    }

    /// <summary>The tween of type T on go (added if there is none), set to play once from the start over duration.</summary>
    protected static T Begin<T>(GameObject go, float duration) where T : UITweener
    {
        T comp = go.GetComponent<T>();
        if (comp == null)
        {
            comp = go.AddComponent<T>();
        }
        comp.style = Style.Once;
        comp.duration = duration;
        comp.mFactor = 0f;
        comp.mDirection = 1f;
        comp.enabled = true;
        return comp;
    }

    /// <summary>Called by Begin once from, to and delay are set: the wait starts, and a tween of no duration shows
    /// its end value at once (it switches off and runs onFinished at its next Update).</summary>
    protected void BeginDone()
    {
        mDelayLeft = delay;
        OnUpdate(duration > 0f ? 0f : 1f);
    }
}
