// Stand-in for UnityEngine.Camera and Skybox: a camera's projection settings and the maths between world and screen points; nothing is drawn.
using System;

namespace UnityEngine
{
    /// <summary>Looks along its transform's forward (z) axis; the screen is Screen.width by Screen.height pixels.</summary>
    public class Camera : Behaviour
    {
        public bool orthographic { get; set; } = true;

        /// <summary>Half the view's height in world units, when orthographic.</summary>
        public float orthographicSize { get; set; } = 1f;

        /// <summary>The view's full vertical angle in degrees, when not orthographic.</summary>
        public float fieldOfView { get; set; } = 60f;

        public float nearClipPlane { get; set; } = 0.3f;

        public float aspect
        {
            get { return Screen.height == 0 ? 1f : (float)Screen.width / Screen.height; }
        }

        /// <summary>The first enabled camera tagged "MainCamera" on an active object of the scene.</summary>
        public static Camera main
        {
            get
            {
                foreach (GameObject go in Engine.SceneObjects())
                {
                    if (go.tag == "MainCamera" && go.activeInHierarchy)
                    {
                        Camera camera = go.GetComponent<Camera>();
                        if (camera != null && camera.enabled)
                        {
                            return camera;
                        }
                    }
                }
                return null;
            }
        }

        /// <summary>Half the view's size (width, height) at a distance in front of the camera.</summary>
        private Vector2 HalfSize(float distance)
        {
            float halfHeight = orthographic ? orthographicSize : distance * (float)Math.Tan(fieldOfView * Math.PI / 360.0);
            return new Vector2(halfHeight * aspect, halfHeight);
        }

        /// <summary>Pixels from the bottom left, and z the distance in front of the camera.</summary>
        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            Vector3 local = Quaternion.Inverse(transform.rotation) * (position - transform.position);
            Vector2 half = HalfSize(local.z);
            float nx = half.x == 0f ? 0f : local.x / half.x;
            float ny = half.y == 0f ? 0f : local.y / half.y;
            return new Vector3((nx + 1f) * 0.5f * Screen.width, (ny + 1f) * 0.5f * Screen.height, local.z);
        }

        /// <summary>The world point at the pixel, position.z in front of the camera.</summary>
        public Vector3 ScreenToWorldPoint(Vector3 position)
        {
            float nx = Screen.width == 0 ? 0f : position.x / Screen.width * 2f - 1f;
            float ny = Screen.height == 0 ? 0f : position.y / Screen.height * 2f - 1f;
            Vector2 half = HalfSize(position.z);
            Vector3 local = new Vector3(nx * half.x, ny * half.y, position.z);
            return transform.position + transform.rotation * local;
        }

        /// <summary>The ray from the near plane through the pixel.</summary>
        public Ray ScreenPointToRay(Vector3 position)
        {
            Vector3 start = ScreenToWorldPoint(new Vector3(position.x, position.y, nearClipPlane));
            Vector3 direction = orthographic ? transform.rotation * Vector3.forward : start - transform.position;
            return new Ray(start, direction);
        }
    }

    public class Skybox : Behaviour
    {
        public Material material { get; set; }
    }
}
