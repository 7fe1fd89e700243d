/*
 * Holds a scene name and a CameraTrackNode reference on a scene object.
 */
using UnityEngine;

public class LevelConfigForBoss : MonoBehaviour
{
    public string sceneName;
    public CameraTrackNode theCameraTrackNode;
}
