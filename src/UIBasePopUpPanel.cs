using UnityEngine;

/// <summary>
/// Base of the pop-up panels: the panel grows in when it pops up and shrinks away when it closes.
/// OnCloseAnimationFinished runs when the shrink ends; a panel overrides it to hide itself (and
/// to do what its close button asked for).
/// </summary>
public class UIBasePopUpPanel : MonoBehaviour
{
    // The scale a panel grows from and shrinks to, and how long either takes.
    const float closedScale = 0.1f;
    const float animationTimeInSecond = 0.2f;

    public void PlayPopUpAnimation()
    {
        transform.localScale = Vector3.one * closedScale;
        TweenScale tweener = TweenScale.Begin(gameObject, animationTimeInSecond, Vector3.one);
        // Begin reuses the panel's tween, so a close that is still under way must not report its
        // end once the panel has popped up again.
        tweener.onFinished.Clear();
    }

    public void PlayCloseAnimation()
    {
        TweenScale tweener = TweenScale.Begin(gameObject, animationTimeInSecond, Vector3.one * closedScale);
        tweener.onFinished.Clear();
        tweener.AddOnFinished(new EventDelegate.Callback(OnCloseAnimationFinished));
    }

    /// <summary>
    /// The panel gets its full size back, ready for the next pop-up.
    /// </summary>
    public virtual void OnCloseAnimationFinished()
    {
        transform.localScale = Vector3.one;
    }
}
