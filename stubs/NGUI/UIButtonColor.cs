// Stand-in for NGUI's UIButtonColor: the base of buttons, holding the state the button shows (normal or disabled).
using UnityEngine;

public class UIButtonColor : MonoBehaviour
{
    public enum State
    {
        Normal,
        Disabled
    }

    [SerializeField] private State mState = State.Normal;

    /// <summary>Shows the state; instant: without a fade (there is none here either way).</summary>
    public virtual void SetState(State state, bool instant)
    {
        mState = state;
    }
}
