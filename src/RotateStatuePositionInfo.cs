using UnityEngine;

/// <summary>
/// Where a statue stands on the turning ring and how visible it is there.
/// </summary>
public class RotateStatuePositionInfo
{
    public Vector3 statuePosition;
    public float alpha;
}
