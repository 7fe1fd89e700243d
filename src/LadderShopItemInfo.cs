/*
 * Holds icon, name and cost label references for a ladder shop item; ApplyInfo has an empty body,
 * so nothing is set here.
 */
using UnityEngine;

public class LadderShopItemInfo : MonoBehaviour
{
	public UISprite itemIcon;

	public UILabel itemNameLabel;

	public UILabel consumeCoinLabel;

	public void ApplyInfo()
	{
	}
}
