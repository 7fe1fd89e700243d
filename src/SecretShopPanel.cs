using UnityEngine;

/// <summary>
/// The shops that sell through the secret store messages; a store's id is its SecretShopType.
/// </summary>
public class SecretShopPanel : MonoBehaviour
{
    public enum SecretShopType
    {
        SecretPlaceShop = 2,
        DamageLadderShop = 3,
        RelicShop = 5
    }
}
