using UnityEngine;

/// <summary>
/// The panel of the player HUD that lists the player's buffs and debuffs; the HUD holds it and
/// nothing in it is called yet.
/// </summary>
public class BuffDebuffDisplayPanel : MonoBehaviour
{
}
