// Stand-in for UnityEngine.Transform: a game object's place in the tree and its local and world position, rotation and scale.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Transform : Component
    {
        private Transform _parent;
        internal readonly List<Transform> children = new List<Transform>();

        public Vector3 localPosition = Vector3.zero;
        public Quaternion localRotation = Quaternion.identity;
        public Vector3 localScale = Vector3.one;

        internal Transform()
        {
        }

        /// <summary>Setting the parent keeps the world position, rotation and scale .</summary>
        public Transform parent
        {
            get { return _parent; }
            set { SetParent(value, true); }
        }

        internal void SetParent(Transform newParent, bool worldPositionStays)
        {
            if (ReferenceEquals(newParent, _parent))
            {
                return;
            }
            for (Transform t = newParent; !ReferenceEquals(t, null); t = t._parent)
            {
                if (ReferenceEquals(t, this))
                {
                    Debug.LogError("Cannot make " + name + " a child of itself or of its own child");
                    return;
                }
            }
            Vector3 worldPos = position;
            Quaternion worldRot = rotation;
            Vector3 worldScale = lossyScale;
            bool wasActive = gameObject.activeInHierarchy;

            if (!ReferenceEquals(_parent, null))
            {
                _parent.children.RemoveAll(t => ReferenceEquals(t, this));
            }
            _parent = newParent;
            if (!ReferenceEquals(newParent, null))
            {
                newParent.children.Add(this);
            }

            if (worldPositionStays)
            {
                position = worldPos;
                rotation = worldRot;
                Vector3 parentScale = ReferenceEquals(_parent, null) ? Vector3.one : _parent.lossyScale;
                localScale = new Vector3(Divide(worldScale.x, parentScale.x), Divide(worldScale.y, parentScale.y), Divide(worldScale.z, parentScale.z));
            }

            bool isActive = gameObject.activeInHierarchy;
            if (!wasActive && isActive)
            {
                Engine.Wake(gameObject);
            }
            else if (wasActive && !isActive)
            {
                Engine.Sleep(gameObject);
            }
        }

        private static float Divide(float a, float b)
        {
            return b == 0f ? a : a / b;
        }

        public Transform root
        {
            get
            {
                Transform t = this;
                while (!ReferenceEquals(t._parent, null))
                {
                    t = t._parent;
                }
                return t;
            }
        }

        public int childCount
        {
            get { return children.Count; }
        }

        public Transform GetChild(int index)
        {
            // An index out of range throws the list's ArgumentOutOfRangeException here, whereas
            // Unity throws its own exception for a transform child that is out of bounds.
            return children[index];
        }

        /// <summary>The child of that name, or a path of names under this transform ("a/b/c"); null if none.</summary>
        public Transform Find(string name)
        {
            Transform t = this;
            foreach (string part in name.Split('/'))
            {
                Transform next = null;
                foreach (Transform child in t.children)
                {
                    if (child.name == part)
                    {
                        next = child;
                        break;
                    }
                }
                if (next == null)
                {
                    return null;
                }
                t = next;
            }
            return t;
        }

        public Vector3 position
        {
            get { return ReferenceEquals(_parent, null) ? localPosition : _parent.TransformPoint(localPosition); }
            set { localPosition = ReferenceEquals(_parent, null) ? value : _parent.InverseTransformPoint(value); }
        }

        public Quaternion rotation
        {
            get { return ReferenceEquals(_parent, null) ? localRotation : _parent.rotation * localRotation; }
            set { localRotation = ReferenceEquals(_parent, null) ? value : Quaternion.Inverse(_parent.rotation) * value; }
        }

        public Vector3 localEulerAngles
        {
            get { return localRotation.eulerAngles; }
            set { localRotation = Quaternion.Euler(value); }
        }

        /// <summary>The world scale, taken as the product of the scales up the tree.</summary>
        internal Vector3 lossyScale
        {
            get { return ReferenceEquals(_parent, null) ? localScale : Vector3.Scale(_parent.lossyScale, localScale); }
        }

        public Vector3 TransformPoint(Vector3 point)
        {
            return position + rotation * Vector3.Scale(lossyScale, point);
        }

        public Vector3 InverseTransformPoint(Vector3 point)
        {
            Vector3 local = Quaternion.Inverse(rotation) * (point - position);
            Vector3 s = lossyScale;
            return new Vector3(Divide(local.x, s.x), Divide(local.y, s.y), Divide(local.z, s.z));
        }

        /// <summary>Turns the transform so that its forward axis points at the target, with the world up as up.</summary>
        public void LookAt(Transform target)
        {
            Vector3 forward = target.position - position;
            if (forward.sqrMagnitude > 0f)
            {
                rotation = Quaternion.LookRotation(forward, Vector3.up);
            }
        }
    }
}
