/*
 * Deactivates its own GameObject when OnAnimationFinished is called.
 */
using UnityEngine;
public class OnAnimationFinishedAndHideSelf : MonoBehaviour
{

    public void OnAnimationFinished()
    {
        gameObject.SetActive(false);
    }
}
