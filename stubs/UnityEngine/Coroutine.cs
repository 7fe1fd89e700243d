// Stand-in for UnityEngine.Coroutine and YieldInstruction: a running routine and what it waits on (null, seconds, WWW, AsyncOperation, another routine).
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class YieldInstruction
    {
    }

    public sealed class Coroutine : YieldInstruction
    {
        internal readonly MonoBehaviour owner;
        internal bool done;
        private readonly Stack<IEnumerator> _stack = new Stack<IEnumerator>();
        private object _wait;
        private float _resumeAt;
        private int _lastFrame;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine)
        {
            this.owner = owner;
            _stack.Push(routine);
        }

        internal void Stop()
        {
            done = true;
            _stack.Clear();
        }

        /// <summary>Whether the thing yielded last is over; a routine moves at most once a frame.</summary>
        internal bool Ready()
        {
            if (_lastFrame == Time.frameCount)
            {
                return false;
            }
            if (_wait is WaitForSeconds)
            {
                return Time.time >= _resumeAt;
            }
            WWW www = _wait as WWW;
            if (www != null)
            {
                return www.isDone;
            }
            AsyncOperation op = _wait as AsyncOperation;
            if (op != null)
            {
                return op.isDone;
            }
            Coroutine other = _wait as Coroutine;
            if (other != null)
            {
                return other.done;
            }
            return true;
        }

        /// <summary>Runs the routine to its next yield; a yielded IEnumerator runs nested at once.</summary>
        internal void Advance()
        {
            _lastFrame = Time.frameCount;
            while (!done)
            {
                if (owner.destroyed)
                {
                    Stop();
                    return;
                }
                IEnumerator top = _stack.Peek();
                bool moved;
                try
                {
                    moved = top.MoveNext();
                }
                catch (Exception e)
                {
                    Debug.LogException(e);
                    Stop();
                    return;
                }
                if (done)
                {
                    return;
                }
                if (!moved)
                {
                    _stack.Pop();
                    if (_stack.Count == 0)
                    {
                        done = true;
                    }
                    continue;
                }
                object current = top.Current;
                IEnumerator nested = current as IEnumerator;
                if (nested != null)
                {
                    _stack.Push(nested);
                    continue;
                }
                _wait = current;
                WaitForSeconds seconds = current as WaitForSeconds;
                if (seconds != null)
                {
                    _resumeAt = Time.time + seconds.seconds;
                }
                return;
            }
        }
    }

    /// <summary>Yielded from a coroutine: resumes once that many seconds of game time have passed.</summary>
    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }
}
