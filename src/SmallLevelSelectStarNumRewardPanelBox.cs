using UnityEngine;

/// <summary>
/// One box on the star reward bar of the small level select screen. Its state says whether the
/// stars it needs are reached and whether its reward was claimed; rewardNo names it in the claim
/// request.
/// </summary>
public class SmallLevelSelectStarNumRewardPanelBox : MonoBehaviour
{
    public enum BoxState
    {
        NotReach,
        ReadyToClaim,
        Open
    }

    public BoxState recentState = BoxState.NotReach;
    public int rewardNo;
}
