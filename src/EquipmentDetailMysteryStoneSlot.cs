using UnityEngine;

/// <summary>
/// One of the two mystery stone sockets of a piece of gear: the stone's icon, or an empty socket.
/// </summary>
public class EquipmentDetailMysteryStoneSlot : MonoBehaviour
{
    public UISprite mysteryStoneIcon;
    public GameObject emptyMark;

    /// <param name="mysteryStoneID">The stone in the socket, 0 or less when empty.</param>
    public void ApplyInfo(int mysteryStoneID, C_Weapon targetWeapon)
    {
        bool hasStone = mysteryStoneID > 0;
        mysteryStoneIcon.gameObject.SetActive(hasStone);
        emptyMark.SetActive(!hasStone);

        if (hasStone)
        {
            mysteryStoneIcon.spriteName = mysteryStoneID.ToString();
        }
    }
}
