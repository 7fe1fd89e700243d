// Stand-in for UnityEngine.Camera and Skybox: an orthographic view and the maths between world and screen points; nothing is drawn.
namespace UnityEngine
{
    /// <summary>
    /// Looks along its transform's forward (z) axis, orthographic: the view is 2 world units tall at any distance;
    /// the screen is Screen.width by Screen.height pixels.
    /// </summary>
    public class Camera : Behaviour
    {
        private const float NearClipPlane = 0.3f;

        private static float Aspect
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

        /// <summary>Half the view's size (width, height).</summary>
        private static Vector2 HalfSize()
        {
            return new Vector2(Aspect, 1f);
        }

        /// <summary>Pixels from the bottom left, and z the distance in front of the camera.</summary>
        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            Vector3 local = Quaternion.Inverse(transform.rotation) * (position - transform.position);
            Vector2 half = HalfSize();
            float nx = half.x == 0f ? 0f : local.x / half.x;
            float ny = half.y == 0f ? 0f : local.y / half.y;
            return new Vector3((nx + 1f) * 0.5f * Screen.width, (ny + 1f) * 0.5f * Screen.height, local.z);
        }

        /// <summary>The world point at the pixel, position.z in front of the camera.</summary>
        public Vector3 ScreenToWorldPoint(Vector3 position)
        {
            float nx = Screen.width == 0 ? 0f : position.x / Screen.width * 2f - 1f;
            float ny = Screen.height == 0 ? 0f : position.y / Screen.height * 2f - 1f;
            Vector2 half = HalfSize();
            Vector3 local = new Vector3(nx * half.x, ny * half.y, position.z);
            return transform.position + transform.rotation * local;
        }

        /// <summary>The ray from the near plane through the pixel.</summary>
        public Ray ScreenPointToRay(Vector3 position)
        {
            Vector3 start = ScreenToWorldPoint(new Vector3(position.x, position.y, NearClipPlane));
            return new Ray(start, transform.rotation * Vector3.forward);
        }
    }

    public class Skybox : Behaviour
    {
    }
}
