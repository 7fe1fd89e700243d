// Stand-in for the engine's player loop: holds the scene's objects and runs frames (Start, Update, coroutines, LateUpdate, destroys).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;

namespace UnityEngine
{
    /// <summary>
    /// The host's handle on the engine. One frame (Step) advances Time and Input, runs a scene load asked for by
    /// LoadLevelAsync, then Start for scripts that have not started, Update, the coroutines whose wait is over, the
    /// animation events that fall due, LateUpdate (for started scripts), and the destroys that fall due.
    /// </summary>
    public static class Engine
    {
        private static readonly List<GameObject> Objects = new List<GameObject>();
        private static readonly List<Coroutine> Coroutines = new List<Coroutine>();
        private static readonly List<KeyValuePair<Object, float>> Destroys = new List<KeyValuePair<Object, float>>();
        private static readonly Stopwatch Clock = Stopwatch.StartNew();
        private static double _lastStepEnd;
        private static int _holdDepth;
        private static int _assetDepth;
        private static Action _pendingLoad;

        /// <summary>When set, a frame lasts at least its real length (the host's main loop sets it). Frames are also
        /// paced while a WWW request is in flight, so waits written against realtimeSinceStartup measure real time.</summary>
        public static bool Paced { get; set; }

        internal static int webRequestsInFlight;

        /// <summary>Runs one frame.</summary>
        public static void Step()
        {
            if (Paced || Volatile.Read(ref webRequestsInFlight) > 0)
            {
                double wait = Time.unscaledDeltaTime - (Clock.Elapsed.TotalSeconds - _lastStepEnd);
                if (wait > 0)
                {
                    Thread.Sleep(TimeSpan.FromSeconds(wait));
                }
            }
            Time.Advance();
            Input.NextFrame();

            if (_pendingLoad != null)
            {
                Action load = _pendingLoad;
                _pendingLoad = null;
                load();
            }

            StartPending();
            foreach (MonoBehaviour mb in LiveScripts())
            {
                if (mb.started && IsRunning(mb))
                {
                    Messages.Call(mb, "Update");
                }
            }
            RunCoroutines();
            Animation.CallDueEvents();
            foreach (MonoBehaviour mb in LiveScripts())
            {
                if (mb.started && IsRunning(mb))
                {
                    Messages.Call(mb, "LateUpdate");
                }
            }
            RunDestroys();
            _lastStepEnd = Clock.Elapsed.TotalSeconds;
        }

        public static void RunFrames(int count)
        {
            for (int i = 0; i < count; i++)
            {
                Step();
            }
        }

        /// <summary>Runs frames until done() is true (checked before each frame) or maxFrames have run; tells whether done() came true.</summary>
        public static bool RunUntil(Func<bool> done, int maxFrames)
        {
            for (int i = 0; i < maxFrames; i++)
            {
                if (done())
                {
                    return true;
                }
                Step();
            }
            return done();
        }

        /// <summary>Runs build with Awake and OnEnable held back until it returns (as a scene load does), so the
        /// objects it makes can have their fields filled before their scripts wake.</summary>
        public static void Build(Action build)
        {
            _holdDepth++;
            try
            {
                build();
            }
            finally
            {
                _holdDepth--;
            }
            if (_holdDepth == 0)
            {
                foreach (GameObject go in SceneObjects())
                {
                    if (ReferenceEquals(go.transform.parent, null))
                    {
                        Wake(go);
                    }
                }
            }
        }

        /// <summary>Runs build to make a prefab asset: the objects it makes stay out of the scene and get no messages.</summary>
        internal static GameObject BuildAsset(Func<GameObject> build)
        {
            _assetDepth++;
            _holdDepth++;
            try
            {
                return build();
            }
            finally
            {
                _assetDepth--;
                _holdDepth--;
            }
        }

        /// <summary>Destroys every object (those kept on load too), drops coroutines and pending work, and sets the clock back to zero.</summary>
        public static void Reset()
        {
            foreach (GameObject go in SceneObjects())
            {
                if (ReferenceEquals(go.transform.parent, null))
                {
                    DestroyNow(go);
                }
            }
            Objects.Clear();
            Coroutines.Clear();
            Destroys.Clear();
            _pendingLoad = null;
            Time.ResetClock();
            Application.ResetLevel();
        }

        internal static void Register(GameObject go)
        {
            if (_assetDepth > 0)
            {
                go.isAsset = true;
                return;
            }
            Objects.Add(go);
        }

        /// <summary>A copy of the list of live scene objects (any depth), in the order they were made.</summary>
        internal static GameObject[] SceneObjects()
        {
            return Objects.ToArray();
        }

        private static List<MonoBehaviour> LiveScripts()
        {
            List<MonoBehaviour> scripts = new List<MonoBehaviour>();
            foreach (GameObject go in Objects.ToArray())
            {
                if (go.destroyed || !go.activeInHierarchy)
                {
                    continue;
                }
                foreach (Component c in go.components)
                {
                    MonoBehaviour mb = c as MonoBehaviour;
                    if (mb != null)
                    {
                        scripts.Add(mb);
                    }
                }
            }
            return scripts;
        }

        private static bool IsRunning(MonoBehaviour mb)
        {
            return !mb.destroyed && mb.enabled && mb.enabledCalled && mb.gameObject.activeInHierarchy;
        }

        private static void StartPending()
        {
            foreach (MonoBehaviour mb in LiveScripts())
            {
                if (!mb.started && IsRunning(mb))
                {
                    mb.started = true;
                    Messages.Call(mb, "Start");
                }
            }
        }

        /// <summary>Awake and OnEnable for the scripts of an active object and its active children that have not had them;
        /// their animations that play automatically start.</summary>
        internal static void Wake(GameObject go)
        {
            if (_holdDepth > 0 || go.isAsset || go.destroyed || !go.activeInHierarchy)
            {
                return;
            }
            foreach (Component c in go.components.ToArray())
            {
                MonoBehaviour mb = c as MonoBehaviour;
                if (mb != null)
                {
                    Wake(mb);
                }
                Animation animation = c as Animation;
                if (animation != null)
                {
                    animation.Wake();
                }
            }
            foreach (Transform child in go.transform.children.ToArray())
            {
                Wake(child.gameObject);
            }
        }

        /// <summary>Awake (once) and OnEnable (if enabled) for one script whose object is active in the scene.</summary>
        internal static void Wake(MonoBehaviour mb)
        {
            GameObject go = mb.gameObject;
            if (_holdDepth > 0 || mb.destroyed || ReferenceEquals(go, null) || go.isAsset || go.destroyed || !go.activeInHierarchy)
            {
                return;
            }
            if (!mb.awoken)
            {
                mb.awoken = true;
                Messages.Call(mb, "Awake");
            }
            if (mb.enabled && !mb.enabledCalled && !mb.destroyed && go.activeInHierarchy)
            {
                mb.enabledCalled = true;
                Messages.Call(mb, "OnEnable");
            }
        }

        /// <summary>OnDisable for the enabled scripts of an object gone inactive and of its children; their coroutines stop.</summary>
        internal static void Sleep(GameObject go)
        {
            foreach (Component c in go.components.ToArray())
            {
                MonoBehaviour mb = c as MonoBehaviour;
                if (mb == null)
                {
                    continue;
                }
                StopCoroutines(mb);
                if (mb.enabledCalled)
                {
                    mb.enabledCalled = false;
                    Messages.Call(mb, "OnDisable");
                }
            }
            foreach (Transform child in go.transform.children.ToArray())
            {
                Sleep(child.gameObject);
            }
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            Coroutine co = new Coroutine(owner, routine);
            Coroutines.Add(co);
            co.Advance();
            return co;
        }

        internal static void StopCoroutines(MonoBehaviour owner)
        {
            foreach (Coroutine co in Coroutines.ToArray())
            {
                if (ReferenceEquals(co.owner, owner))
                {
                    co.Stop();
                    Coroutines.Remove(co);
                }
            }
        }

        private static void RunCoroutines()
        {
            foreach (Coroutine co in Coroutines.ToArray())
            {
                if (!co.done && co.Ready())
                {
                    co.Advance();
                }
            }
            Coroutines.RemoveAll(co => co.done);
        }

        internal static void QueueDestroy(Object obj, float delay)
        {
            if (ReferenceEquals(obj, null))
            {
                return;
            }
            Destroys.Add(new KeyValuePair<Object, float>(obj, Time.time + delay));
        }

        private static void RunDestroys()
        {
            List<Object> due = new List<Object>();
            for (int i = Destroys.Count - 1; i >= 0; i--)
            {
                if (Destroys[i].Value <= Time.time)
                {
                    due.Insert(0, Destroys[i].Key);
                    Destroys.RemoveAt(i);
                }
            }
            foreach (Object obj in due)
            {
                DestroyNow(obj);
            }
        }

        /// <summary>Destroys at once: scripts get OnDisable and OnDestroy, the object leaves its parent and counts as null.</summary>
        internal static void DestroyNow(Object obj)
        {
            if (ReferenceEquals(obj, null) || obj.destroyed)
            {
                return;
            }
            GameObject go = obj as GameObject;
            if (go != null)
            {
                foreach (Transform child in go.transform.children.ToArray())
                {
                    DestroyNow(child.gameObject);
                }
                foreach (Component c in go.components.ToArray())
                {
                    if (!(c is Transform))
                    {
                        DestroyNow(c);
                    }
                }
                go.destroyed = true;
                go.transform.destroyed = true;
                go.transform.SetParent(null, false);
                Objects.RemoveAll(o => ReferenceEquals(o, go));
                return;
            }
            Transform transform = obj as Transform;
            if (transform != null)
            {
                Debug.LogError("Destroying the transform component is not permitted. Destroy the game object instead.");
                return;
            }
            Component component = obj as Component;
            if (component != null)
            {
                MonoBehaviour mb = component as MonoBehaviour;
                if (mb != null)
                {
                    StopCoroutines(mb);
                    if (mb.enabledCalled)
                    {
                        mb.enabledCalled = false;
                        Messages.Call(mb, "OnDisable");
                    }
                    if (mb.awoken)
                    {
                        Messages.Call(mb, "OnDestroy");
                    }
                }
                component.destroyed = true;
                if (!ReferenceEquals(component.gameObject, null))
                {
                    component.gameObject.components.RemoveAll(c => ReferenceEquals(c, component));
                }
                return;
            }
            obj.destroyed = true;
        }

        /// <summary>Destroys the scene's roots that were not kept by DontDestroyOnLoad.</summary>
        internal static void UnloadScene()
        {
            foreach (GameObject go in SceneObjects())
            {
                if (!go.destroyed && ReferenceEquals(go.transform.parent, null) && !go.keepOnLoad)
                {
                    DestroyNow(go);
                }
            }
        }

        /// <summary>Queues work (a scene load) for the start of the next frame.</summary>
        internal static void AtNextFrame(Action action)
        {
            _pendingLoad += action;
        }
    }
}
