using UnityEngine;

/// <summary>
/// The star reward bar of the small level select screen. infoCache is the boss data of the big
/// stage it shows; a claim names that stage's rank and big stage ids.
/// </summary>
public class SmallLevelSelectStarNumRewardPanel : MonoBehaviour
{
    public C_BossIroIroInfoOfTargetBigStage infoCache;
}
