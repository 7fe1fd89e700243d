using UnityEngine;

/// <summary>
/// The small level select screen: its star reward bar, the popup of one star reward box and the
/// boss stage detail popup.
/// </summary>
public class SmallLevelSelectPanel : MonoBehaviour
{
    public SmallLevelSelectStarNumRewardPanel theStarRewardPanel;
    public LevelSelectPanelStarNumRewardPanelKai theStarNumRewardPopUp;
    public LevelSelectSmallLevelDetailPanel theSmallLevelDetailPanel;
}
