using UnityEngine;

/// <summary>
/// One row of a UICustomPropRoot list. thePropRoot is the list that made it, so a row can tell
/// its list which entry it is working on (e.g. RegisterClaimRewardAchievementInfoID).
/// </summary>
public class UICustomProp : MonoBehaviour
{
    public UICustomPropRoot thePropRoot;
}
