using UnityEngine;

/// <summary>
/// The preaching board's popup with the detail of one tile.
/// </summary>
public class PreachingPanelBlockDetail : UIBasePopUpPanel
{
}
