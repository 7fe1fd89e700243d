using UnityEngine;

/// <summary>
/// The popup to refresh a retinue's deity, held by the retinue detail screen.
/// </summary>
public class RetinueDetailRefreshDeityPopUp : UIBasePopUpPanel
{
}
