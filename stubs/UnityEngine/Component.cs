// Stand-in for UnityEngine.Component: a part attached to a GameObject, reaching its object and sibling components.
namespace UnityEngine
{
    public class Component : Object
    {
        private GameObject _gameObject;

        internal void Attach(GameObject go)
        {
            _gameObject = go;
        }

        public GameObject gameObject
        {
            get { return _gameObject; }
        }

        public Transform transform
        {
            get { return ReferenceEquals(_gameObject, null) ? null : _gameObject.transform; }
        }

        /// <summary>A component's name is its game object's name.</summary>
        public override string name
        {
            get { return ReferenceEquals(_gameObject, null) ? base.name : _gameObject.name; }
            set
            {
                if (ReferenceEquals(_gameObject, null))
                {
                    base.name = value;
                }
                else
                {
                    _gameObject.name = value;
                }
            }
        }

        public T GetComponent<T>()
        {
            return _gameObject.GetComponent<T>();
        }

        public T[] GetComponents<T>()
        {
            return _gameObject.GetComponents<T>();
        }

        public T GetComponentInChildren<T>(bool includeInactive = false)
        {
            return _gameObject.GetComponentInChildren<T>(includeInactive);
        }

        public T[] GetComponentsInChildren<T>(bool includeInactive = false)
        {
            return _gameObject.GetComponentsInChildren<T>(includeInactive);
        }
    }
}
