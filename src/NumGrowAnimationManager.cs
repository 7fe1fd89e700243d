/*
 * Changes a label's text behind an animation. SetLabelWithGrowAnimation caches the new text and
 * plays the Animation, and OnAnimationFinished writes the cached text and clears inAnimation.
 * SetLabel writes at once and cancels any running animation. Calls made while an animation runs
 * only replace the cache, so the last value wins.
 */
using UnityEngine;

public class NumGrowAnimationManager : MonoBehaviour
{
    public UILabel targetUILabel;

    [HideInInspector]
    public bool inAnimation = false;

    string targetStringCache;

    public bool toTest = false;
    public void Update()
    {

        // Inspector test hook: ticking toTest runs one animated change to the text "string".
        if (toTest)
        {
            toTest = false;
            SetLabelWithGrowAnimation("string");
        }
    }

    public void SetLabel(string inputString)
    {
        targetUILabel.text = inputString;
        if (inAnimation)
        {
            inAnimation = false;
            GetComponent<Animation>().Stop();
            // The animation moves and scales the label, so stopping it part-way needs both reset
            // to rest.
            targetUILabel.transform.localPosition = Vector3.zero;
            targetUILabel.transform.localScale = Vector3.one;
        }

    }

    public void SetLabelWithGrowAnimation(string inputString)
    {
        // An inactive object cannot play the animation, so the text is set at once.
        if (!gameObject.activeInHierarchy)
        {
            targetUILabel.text = inputString;
            return;
        }
        if (inAnimation == false)
        {
            // Text equal to what is already shown plays nothing.
            if (targetUILabel.text != inputString)
            {
                inAnimation = true;
                targetStringCache = inputString;
                GetComponent<Animation>().Play();
            }
        }
        else
        {
            targetStringCache = inputString;
        }
    }

    public void ChangeLabel()
    {
        targetUILabel.text = targetStringCache;
    }

    public void OnAnimationFinished()
    {
        inAnimation = false;
        ChangeLabel();
    }

    // Deactivating the object stops a grow animation before its finish event; it plays again
    // when the object comes back, so the cached value still lands.
    void OnEnable()
    {
        if (inAnimation)
            GetComponent<Animation>().Play();
    }
}
