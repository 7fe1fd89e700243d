// Stand-in for NGUI's UIButtonColor: the base of buttons, holding the state the button shows (normal, hover, pressed, disabled).
using UnityEngine;

public class UIButtonColor : MonoBehaviour
{
    public enum State
    {
        Normal,
        Hover,
        Pressed,
        Disabled
    }

    [SerializeField] private State mState = State.Normal;

    public State state
    {
        get { return mState; }
        set { SetState(value, false); }
    }

    /// <summary>Shows the state; instant: without a fade (there is none here either way).</summary>
    public virtual void SetState(State state, bool instant)
    {
        mState = state;
    }
}
