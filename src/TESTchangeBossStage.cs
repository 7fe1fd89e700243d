/*
 * Switches the battle area type to the chosen one, either once when toChange is ticked, with
 * Update clearing the flag, or on each click.
 */
using UnityEngine;

public class TESTchangeBossStage : MonoBehaviour {
    public bool toChange = false;

    public BattleAreaType targetBattleAreaType;

    private void Update() {
        if (toChange) {
            toChange = false;
            BattleManager.Instance.ChangeBattleAreaType(targetBattleAreaType);
        }
    }

    private void OnClick() {
        ChangeImpl();
    }

    private void ChangeImpl() {
        BattleManager.Instance.ChangeBattleAreaType(targetBattleAreaType);
    }
}
