/*
 * Turns a drag into model rotation, passing only the horizontal delta to LoadingManager and
 * choosing the Imperius rotation when rotateImpruis is set.
 */
using UnityEngine;

public class RotateModelPrefab : MonoBehaviour
{
    public bool rotateImpruis = false;

    /// <summary>
    /// Rotate the model prefab.
    /// </summary>
    public void    OnDrag(Vector2 delta)
    {
        if (rotateImpruis)
        {
            LoadingManager.Instance.RotateImperiusModel (delta.x);
        }
        else
        {
            LoadingManager.Instance.RotateModel (delta.x);
        }
    }
}
