/*
 * Plays targetAudioSource at volume through NGUITools, once, delayedTime seconds after Start. A
 * negative delay logs an error instead, and the sound is never played.
 */
using UnityEngine;
using System.Collections;

public class ParticlePlaySE : MonoBehaviour
{
    public AudioClip targetAudioSource;
    public float delayedTime;
    public float volume = 0.8f;
	// Use this for initialization
	void Start () 
    {
        if (delayedTime >= 0)
        {
            StartCoroutine(DelayedPlaySound());
        }
        else
        {
            Debug.LogError("Epic Fail ParticlePlaySE delayedTime < 0");
        }
	}

    IEnumerator DelayedPlaySound()
    {
        yield return new WaitForSeconds(delayedTime);
        NGUITools.PlaySound(targetAudioSource, volume);
    }
}
