/*
 * Popup shown when the next stage needs more reborns than the player has; it fills a localized
 * message and offers two exits. Both buttons hide the popup and resume the battle from the
 * ChooseLevelForMemoryImprint block before asking BattleManager to stay or to go get reborn
 * stones.
 */
using UnityEngine;

public class RebornTimesIsNotEnoughPopUp : MonoBehaviour {
    public UILabel contentLabel;

    public void PopUp(int inputRebornTimesNeeded) {
        gameObject.SetActive(true);

        PlayerEXPConfigManager.RebornConfig theRC = PlayerEXPConfigManager
                .GetRebornConfig(inputRebornTimesNeeded);
        int rebornStoneNeeded = theRC.needRebornStoneNum;

        // Format arguments in order: reborns required, stones that reborn config needs, the
        // player's reborn count and the player's count of item 50002.
        contentLabel.text = string.Format(LSCManager.GetLS(
                LSInfo.下个关卡_转开启_需要_个转生石_您当前转生_次_拥有_个转生石)
                , inputRebornTimesNeeded
                , rebornStoneNeeded
                , GameData.Instance.playerInfo.rebornTimes
                , GameData.Instance.playerInfo.GetItemNum(50002));
    }

    public void OnStayAtStageBtnClicked() {
        gameObject.SetActive(false);
        BattleManager.Instance.Resume(BattleBlockingReason.ChooseLevelForMemoryImprint);
        BattleManager.Instance.StayAtRecentLevel();
    }

    public void OnGoToRebornBtnClicked() {
        gameObject.SetActive(false);
        BattleManager.Instance.Resume(BattleBlockingReason.ChooseLevelForMemoryImprint);
        BattleManager.Instance.GotoGetRebornStone();
    }
}
