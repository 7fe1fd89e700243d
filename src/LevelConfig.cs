using UnityEngine;

/// <summary>
/// 经过证实，Config挂在物体上并没有什么非浪费的用处
/// 所以这个类略脏
/// 只单纯为后面精简内容做的优化
/// </summary>
public class LevelConfig : MonoBehaviour
{
    /// <summary>
    /// Plain holder read by other scripts, and it has no behaviour of its own.
    /// </summary>
    public string sceneName;
    public CameraTrackRoute theCameraTrackRoute;
}
