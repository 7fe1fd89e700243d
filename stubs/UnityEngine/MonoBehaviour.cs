// Stand-in for UnityEngine.MonoBehaviour: the base of scripts; receives the frame messages and runs coroutines.
using System.Collections;

namespace UnityEngine
{
    public class MonoBehaviour : Behaviour
    {
        internal bool awoken;
        internal bool enabledCalled;
        internal bool started;

        public static void print(object message)
        {
            Debug.Log(message);
        }

        /// <summary>Runs the routine at once up to its first yield, then on from the frame loop; null if the object is inactive.</summary>
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            if (routine == null)
            {
                return null;
            }
            if (ReferenceEquals(gameObject, null) || !gameObject.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + name + "' is inactive!");
                return null;
            }
            return Engine.StartCoroutine(this, routine);
        }

        public void StopAllCoroutines()
        {
            Engine.StopCoroutines(this);
        }
    }
}
