/*
 * Opens the active seal by dragging: each drag step removes its delta length times effectFactor,
 * so a 20-unit move at 0.5 removes 10.
 */
using UnityEngine;

public class SealManagerSingleSeal : MonoBehaviour {
    private bool isPressed = false;

    public float effectFactor = 0.5f;

    public void OnDrag(Vector2 delta) {
        BattleManager.Instance.theSealManager.openSeal(delta.magnitude * effectFactor);
    }
}
