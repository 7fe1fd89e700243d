// Stand-in for UnityEngine.Animation, AnimationClip and AnimationEvent: plays named clips (on call, or by itself when its object comes up) by keeping which one runs and since when, and calls the clip's events when their time comes; nothing moves.
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>A call that a clip makes when it reaches time: the method of that name on the animated object's scripts.</summary>
    public class AnimationEvent
    {
        public string functionName { get; set; }

        /// <summary>Seconds into the clip: 0, its start, unless set.</summary>
        public float time { get; set; }
    }

    public class AnimationClip : Object
    {
        private readonly List<AnimationEvent> _events = new List<AnimationEvent>();

        /// <summary>Seconds the clip lasts; a blank clip (art is not shipped) lasts 0.</summary>
        public float length { get; set; }

        public AnimationEvent[] events
        {
            get { return _events.ToArray(); }
        }

        public void AddEvent(AnimationEvent evt)
        {
            _events.Add(evt);
        }
    }

    public class Animation : Behaviour
    {
        // The animations whose running clip has events still to call.
        private static readonly List<Animation> WithEvents = new List<Animation>();

        private string _playing;
        private float _startTime;
        private int _eventsCalled;
        private List<string> _queue = new List<string>();

        /// <summary>The clip Play() with no name plays.</summary>
        public AnimationClip clip { get; set; }

        /// <summary>Whether the clip plays by itself when the object first comes up in the scene (as the prefab sets it).</summary>
        public bool playAutomatically { get; set; }

        private bool _woken;

        /// <summary>Run when the object comes up in the scene: the first time, a clip that plays automatically starts.</summary>
        internal void Wake()
        {
            if (playAutomatically && !_woken)
            {
                Play();
            }
            _woken = true;
        }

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
            _eventsCalled = 0;
            AnimationClip playing = GetClip(animation);
            if (playing != null && playing.events.Length > 0 && !WithEvents.Contains(this))
            {
                WithEvents.Add(this);
            }
            return playing != null;
        }

        /// <summary>
        /// Run by the frame loop: each playing clip's events whose time has come, in order. An event reaches the
        /// scripts of the animated object, or, with no receiver there, of the nearest object above it that has one
        /// (the part of the prefab that handles its children's animations).
        /// </summary>
        internal static void CallDueEvents()
        {
            foreach (Animation animation in WithEvents.ToArray())
            {
                AnimationClip running = animation.destroyed || animation._playing == null ? null : animation.GetClip(animation._playing);
                AnimationEvent[] events = running == null ? new AnimationEvent[0] : running.events;
                while (animation._eventsCalled < events.Length && events[animation._eventsCalled].time <= Time.time - animation._startTime)
                {
                    string function = events[animation._eventsCalled++].functionName;
                    for (Transform t = animation.transform; t != null; t = t.parent)
                    {
                        if (Messages.HasReceiver(t.gameObject, function))
                        {
                            t.gameObject.SendMessage(function);
                            break;
                        }
                    }
                }
                if (animation._eventsCalled >= events.Length)
                {
                    WithEvents.Remove(animation);
                }
            }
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
