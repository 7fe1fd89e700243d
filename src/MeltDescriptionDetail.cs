using UnityEngine;

/// <summary>
/// The description of smelting and rebirth that the smelt screen shows and hides.
/// </summary>
public class MeltDescriptionDetail : MonoBehaviour
{
}
