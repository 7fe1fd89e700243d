/*
 * Plays sound clips from a list set on the component, either the first at volume 0.1 or any by
 * index; an index past the end is skipped.
 */
using UnityEngine;
using System.Collections.Generic;

public class PlaySE : MonoBehaviour
{
    public List<AudioClip> targetAudioSourceList;

    public void PlayFirstSound()
    {
        NGUITools.PlaySound(targetAudioSourceList[0],0.1f);
    }

    public void PlayTargetSound(int inputSoundNo)
    {
        if (inputSoundNo < targetAudioSourceList.Count)
        {
            NGUITools.PlaySound(targetAudioSourceList[inputSoundNo]);
        }
    }
}
