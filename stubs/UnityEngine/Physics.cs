// Stand-in for UnityEngine.Physics, Ray, RaycastHit, Collider, BoxCollider, Rigidbody, ForceMode and LayerMask: rays hit box colliders; bodies hold their state and do not move; no layer has a name.
using System;

namespace UnityEngine
{
    public struct Ray
    {
        public Ray(Vector3 origin, Vector3 direction)
        {
            this.origin = origin;
            this.direction = direction.normalized;
        }

        public Vector3 origin { get; }

        public Vector3 direction { get; }
    }

    public struct RaycastHit
    {
        public Collider collider { get; internal set; }
        public Vector3 point { get; internal set; }
        public float distance { get; internal set; }

        public Transform transform
        {
            get { return collider == null ? null : collider.transform; }
        }
    }

    public class Collider : Component
    {
        public bool enabled { get; set; } = true;
    }

    /// <summary>A box of size around center, in the transform's local space.</summary>
    public class BoxCollider : Collider
    {
        public Vector3 center { get; set; }
        public Vector3 size { get; set; } = Vector3.one;
    }

    public enum ForceMode { VelocityChange = 2 }

    /// <summary>Holds its velocities; no simulation moves it.</summary>
    public class Rigidbody : Component
    {
        public bool useGravity { get; set; } = true;
        public Vector3 velocity { get; private set; }
        public Vector3 angularVelocity { get; set; }

        /// <summary>A velocity change: the force is added to the velocity as it is.</summary>
        public void AddForce(Vector3 force, ForceMode mode)
        {
            velocity += force;
        }
    }

    public static class Physics
    {
        private const int DefaultRaycastLayers = ~4;

        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
        {
            return Raycast(ray, out hitInfo, maxDistance, DefaultRaycastLayers);
        }

        /// <summary>The nearest enabled box collider on an active object of a layer in layerMask that the ray meets within maxDistance.</summary>
        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance, int layerMask)
        {
            hitInfo = new RaycastHit();
            bool found = false;
            foreach (GameObject go in Engine.SceneObjects())
            {
                if (!go.activeInHierarchy || (layerMask & (1 << go.layer)) == 0)
                {
                    continue;
                }
                foreach (BoxCollider box in go.GetComponents<BoxCollider>())
                {
                    float distance;
                    if (box.enabled && Hit(box, ray, out distance) && distance <= maxDistance && (!found || distance < hitInfo.distance))
                    {
                        found = true;
                        hitInfo = new RaycastHit { collider = box, distance = distance, point = ray.origin + ray.direction * distance };
                    }
                }
            }
            return found;
        }

        /// <summary>Slab test in the box's local space; distance is in world units along the ray.</summary>
        private static bool Hit(BoxCollider box, Ray ray, out float distance)
        {
            distance = 0f;
            Transform t = box.transform;
            Vector3 o = t.InverseTransformPoint(ray.origin) - box.center;
            Vector3 end = t.InverseTransformPoint(ray.origin + ray.direction) - box.center;
            Vector3 d = end - o;
            Vector3 half = box.size * 0.5f;
            float near = float.NegativeInfinity;
            float far = float.PositiveInfinity;
            float[] os = { o.x, o.y, o.z };
            float[] ds = { d.x, d.y, d.z };
            float[] hs = { Math.Abs(half.x), Math.Abs(half.y), Math.Abs(half.z) };
            for (int i = 0; i < 3; i++)
            {
                if (Math.Abs(ds[i]) < 1e-8f)
                {
                    if (os[i] < -hs[i] || os[i] > hs[i])
                    {
                        return false;
                    }
                    continue;
                }
                float a = (-hs[i] - os[i]) / ds[i];
                float b = (hs[i] - os[i]) / ds[i];
                near = Math.Max(near, Math.Min(a, b));
                far = Math.Min(far, Math.Max(a, b));
            }
            if (far < Math.Max(near, 0f))
            {
                return false;
            }
            distance = Math.Max(near, 0f);
            return true;
        }
    }

    /// <summary>Layer names: the project's settings, which would name the layers, are not shipped.</summary>
    public struct LayerMask
    {
        /// <summary>The layer's index: -1, as no layer has a name here.</summary>
        public static int NameToLayer(string layerName)
        {
            return -1;
        }
    }
}
