// Stand-in for UnityEngine.Object: the base of every engine asset and component; copies, destroys and keeps objects across scene loads.
namespace UnityEngine
{
    public class Object
    {
        private string _name;
        private static int _nextId;
        private int _id = ++_nextId;

        /// <summary>Set once the object is destroyed; a destroyed object then compares equal to null.</summary>
        internal bool destroyed;

        /// <summary>The object's name; a component's name is its game object's name.</summary>
        public virtual string name
        {
            get { return _name; }
            set { _name = value; }
        }

        public HideFlags hideFlags { get; set; }

        public override string ToString()
        {
            return name + " (" + GetType().Name + ")";
        }

        public override bool Equals(object other)
        {
            return this == (other as Object);
        }

        public override int GetHashCode()
        {
            return _id;
        }

        /// <summary>A destroyed object counts as null, as in the engine.</summary>
        public static bool operator ==(Object a, Object b)
        {
            bool aNull = ReferenceEquals(a, null) || a.destroyed;
            bool bNull = ReferenceEquals(b, null) || b.destroyed;
            if (aNull || bNull)
            {
                return aNull && bNull;
            }
            return ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b)
        {
            return !(a == b);
        }

        public static implicit operator bool(Object o)
        {
            return !ReferenceEquals(o, null) && !o.destroyed;
        }

        /// <summary>A copy: a game object (or a component's game object) with its whole tree.</summary>
        public static Object Instantiate(Object original)
        {
            return Cloner.Clone(original, null);
        }

        public static T Instantiate<T>(T original) where T : Object
        {
            return (T)Cloner.Clone(original, null);
        }

        /// <summary>Destroys the object at the end of the current frame (a game object with its children and components).</summary>
        public static void Destroy(Object obj)
        {
            Engine.QueueDestroy(obj, 0f);
        }

        /// <summary>Destroys the object once t seconds of game time have passed.</summary>
        public static void Destroy(Object obj, float t)
        {
            Engine.QueueDestroy(obj, t);
        }

        public static void DestroyImmediate(Object obj)
        {
            Engine.DestroyNow(obj);
        }

        /// <summary>Keeps the object's root game object alive when another scene is loaded.</summary>
        public static void DontDestroyOnLoad(Object target)
        {
            Transform t = TransformOf(target);
            if (t != null)
            {
                t.root.gameObject.keepOnLoad = true;
            }
        }

        private static Transform TransformOf(Object o)
        {
            GameObject go = o as GameObject;
            if (go != null)
            {
                return go.transform;
            }
            Component c = o as Component;
            return c != null ? c.transform : null;
        }
    }

    /// <summary>Flags that only mark an object; nothing reads them.</summary>
    public enum HideFlags
    {
        None,
        DontSave
    }
}
