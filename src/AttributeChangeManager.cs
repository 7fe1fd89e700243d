using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Pops up how the player's stats changed (the main and battle UIs each hold one). The landmark is
/// the player's stats as last seen; a change is measured from it. A scene load drops the changes
/// still waiting for their popup, and the main scene sets the landmark again without a popup.
/// </summary>
public class AttributeChangeManager : MonoBehaviour
{
    static BaseBattleInfo landMark;

    // Changes waiting for their popup, oldest first.
    List<string> cachedChangeList = new List<string>();

    /// <summary>
    /// Takes the player's present stats as the new landmark and shows nothing, so what changed
    /// before this call never pops up.
    /// </summary>
    public static void SetLandMarkWithOutTriggerAnimation(C_PlayerInfo playerInfo)
    {
        landMark = new BaseBattleInfo();
        landMark.CopyFrom(playerInfo.playerBattleInfo);
        // CopyFrom leaves the battle power out.
        landMark.battlePower = playerInfo.playerBattleInfo.battlePower;
    }

    public void ForceClear()
    {
        cachedChangeList.Clear();
    }
}
