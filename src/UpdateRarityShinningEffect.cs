using UnityEngine;

/// <summary>
/// Sits beside GameMain and holds the shining effect that the rows and slots of gear and retinues
/// copy onto their rarity mark when it is of a rarity that shines.
/// </summary>
public class UpdateRarityShinningEffect : MonoBehaviour
{
    public GameObject shinningEffectGO;
}
