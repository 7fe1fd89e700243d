// Stand-in for UnityEngine.Animation and AnimationClip: plays named clips by keeping which one runs and since when; nothing moves.
using System.Collections.Generic;

namespace UnityEngine
{
    public class AnimationClip : Object
    {
        /// <summary>Seconds the clip lasts; a blank clip (art is not shipped) lasts 0.</summary>
        public float length { get; set; }
    }

    public class Animation : Behaviour
    {
        private string _playing;
        private float _startTime;
        private List<string> _queue = new List<string>();

        /// <summary>The clip Play() with no name plays.</summary>
        public AnimationClip clip { get; set; }

        public AnimationClip GetClip(string name)
        {
            return clip != null && clip.name == name ? clip : null;
        }

        public bool Play()
        {
            return clip != null && Play(clip.name);
        }

        /// <summary>Starts the named clip from its beginning (dropping the queue); false when there is no such clip.</summary>
        public bool Play(string animation)
        {
            _queue.Clear();
            _playing = animation;
            _startTime = Time.time;
            return GetClip(animation) != null;
        }

        /// <summary>Plays the named clip once the running one has ended.</summary>
        public void PlayQueued(string animation)
        {
            if (isPlaying)
            {
                _queue.Add(animation);
            }
            else
            {
                Play(animation);
            }
        }

        public void Stop()
        {
            _playing = null;
            _queue.Clear();
        }

        /// <summary>Whether a clip runs: until its length has passed in game time, then the next queued one.</summary>
        public bool isPlaying
        {
            get
            {
                while (_playing != null)
                {
                    AnimationClip running = GetClip(_playing);
                    float end = _startTime + (running == null ? 0f : running.length);
                    if (Time.time < end)
                    {
                        return true;
                    }
                    if (_queue.Count == 0)
                    {
                        _playing = null;
                        break;
                    }
                    _playing = _queue[0];
                    _queue.RemoveAt(0);
                    _startTime = end;
                }
                return false;
            }
        }
    }
}
