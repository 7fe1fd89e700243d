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

    /// <summary>
    /// Takes the player's present stats as the new landmark; what changed since the last one (the
    /// battle power, HP, damage and recovery) waits for its popup on the main UI's manager.
    /// </summary>
    public static void SetLandMark(C_PlayerInfo playerInfo)
    {
        BaseBattleInfo now = playerInfo.playerBattleInfo;
        if (landMark != null && UIMain.Instance != null && UIMain.Instance.theAttributeChangeManager != null)
        {
            AttributeChangeManager manager = UIMain.Instance.theAttributeChangeManager;
            manager.AddChange(LSInfo.战斗力, landMark.battlePower, now.battlePower);
            manager.AddChange(LSInfo.生命, landMark.HP, now.HP);
            manager.AddChange(LSInfo.伤害, landMark.dps, now.dps);
            manager.AddChange(LSInfo.恢复, landMark.hpps, now.hpps);
        }
        SetLandMarkWithOutTriggerAnimation(playerInfo);
    }

    /// <summary>
    /// Pops up an item with a text of the caller's instead of its count (the item gives the
    /// popup's icon).
    /// </summary>
    public static void PopUpItemWithOverrideString(C_Item item, string overrideString)
    {
        if (UIMain.Instance != null && UIMain.Instance.theAttributeChangeManager != null)
        {
            UIMain.Instance.theAttributeChangeManager.cachedChangeList.Add(overrideString);
        }
    }

    // A stat that moved from before to after waits as "name +delta" (or "name -delta").
    void AddChange(LSInfo statName, BigDecimal before, BigDecimal after)
    {
        if (before == after)
        {
            return;
        }
        string sign = after > before ? "+" : "-";
        BigDecimal delta = after > before ? after - before : before - after;
        cachedChangeList.Add(LSCManager.GetLS(statName) + " " + sign + HelperTools.TranslateBigDecimalToGString(delta));
    }

    // The oldest waiting change pops up once the self-disappearing popup is free.
    void Update()
    {
        if (cachedChangeList.Count > 0 && UIMain.Instance != null && !UIMain.Instance.theSelfDisappearPopUpPanel.gameObject.activeSelf)
        {
            UIMain.Instance.PopUpSelfDisappearPopUpPanel(cachedChangeList[0]);
            cachedChangeList.RemoveAt(0);
        }
    }

    public void ForceClear()
    {
        cachedChangeList.Clear();
    }
}
