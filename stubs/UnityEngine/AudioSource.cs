// Stand-in for UnityEngine.AudioSource: holds the clip, volume and whether it plays; nothing is heard.
namespace UnityEngine
{
    public class AudioSource : Behaviour
    {
        public AudioClip clip { get; set; }
        public float volume { get; set; } = 1f;
        public bool isPlaying { get; private set; }

        public void Play()
        {
            isPlaying = clip != null;
        }

        public void Stop()
        {
            isPlaying = false;
        }

        /// <summary>Nothing is heard; the source's own clip and state are left alone.</summary>
        public void PlayOneShot(AudioClip clip, float volumeScale)
        {
        }
    }
}
