/*
 * Shows the time left until autoUpEndTime in the player's secretPlaceInfo. PopUp(long) opens the
 * panel and fills the label at once; Update then refreshes it roughly once a second while it stays
 * active.
 */
using UnityEngine;

public class SecretPlaceAutoUpPanel : MonoBehaviour {
    public UILabel restTimeLabel;
    private float accumulatedTime = 0;
    private bool waitingForServerConfirm = false;

    void Update() {
        if (!gameObject.activeSelf) {
            return;
        }
        accumulatedTime = accumulatedTime + Time.deltaTime;
        // After more than a second builds up, the counter returns to 0 and the excess is
        // discarded, so each refresh waits a little over one second.
        if (accumulatedTime > 1) {
            accumulatedTime = 0;
            restTimeLabel.text = HelperTools.GetTimeDistance(GameData.Instance.playerInfo.secretPlaceInfo.autoUpEndTime);
            CheckIsOver();
        }

    }
    public void PopUp(long inputEndTime) {
        PopUp();

        UnityEngine.Debug.LogError("autoUpEndTime = " + GameData.Instance.playerInfo.secretPlaceInfo.autoUpEndTime.ToString());
        UnityEngine.Debug.LogError("TimeManager " + GameTimeManager.instance.Local_MS.ToString());
        restTimeLabel.text = HelperTools.GetTimeDistance(GameData.Instance.playerInfo.secretPlaceInfo.autoUpEndTime);
        CheckIsOver();
    }

    void PopUp() {

        gameObject.SetActive(true);
        waitingForServerConfirm = false;
    }

    public void Close() {
        gameObject.SetActive(false);

    }

    public void OnClose() {

        Close();
        // Unlike Close, this also sends the main UI back to MainState.
        UIMain.Instance.FadeToUIState(UIState.MainState);
    }

    public void CheckIsOver() {

    }
}
