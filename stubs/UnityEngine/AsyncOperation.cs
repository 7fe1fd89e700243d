// Stand-in for UnityEngine.AsyncOperation: work the engine finishes in a later frame (a scene load); a coroutine can wait on it.
namespace UnityEngine
{
    public class AsyncOperation : YieldInstruction
    {
        public bool isDone { get; private set; }

        public float progress { get; private set; }

        /// <summary>Kept only; loads here do not compete for time.</summary>
        public int priority { get; set; }

        internal void Finish()
        {
            progress = 1f;
            isDone = true;
        }
    }
}
