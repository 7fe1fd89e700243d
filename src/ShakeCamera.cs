using UnityEngine;

/// <summary>
/// Shakes the main camera for a while: each frame it stands off its place by up to the given
/// number of pixels, and when the time is up it goes back and the script removes itself.
/// </summary>
public class ShakeCamera : MonoBehaviour
{
    private float restTime;
    private int pixelDelta;
    private Vector3 originalLocalPosition;

    /// <summary>
    /// A shake asked for while one runs lasts as long as the longer of the two.
    /// </summary>
    public static void AttachShakeCamera(float shakeTime, int shakePixelDelta)
    {
        Camera mainCamera = Camera.main;
        if (mainCamera == null)
        {
            return;
        }

        ShakeCamera shake = mainCamera.GetComponent<ShakeCamera>();
        if (shake == null)
        {
            shake = mainCamera.gameObject.AddComponent<ShakeCamera>();
            shake.originalLocalPosition = mainCamera.transform.localPosition;
        }
        shake.restTime = Mathf.Max(shake.restTime, shakeTime);
        shake.pixelDelta = shakePixelDelta;
    }

    void Update()
    {
        restTime -= Time.deltaTime;
        if (restTime <= 0)
        {
            transform.localPosition = originalLocalPosition;
            Destroy(this);
        }
        else
        {
            transform.localPosition = originalLocalPosition
                + new Vector3(Random.Range(-pixelDelta, pixelDelta + 1), Random.Range(-pixelDelta, pixelDelta + 1), 0);
        }
    }
}
