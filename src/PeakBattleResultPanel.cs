using UnityEngine;

/// <summary>
/// The panel that closes a peak battle replay: win, draw or loss, the warrior points and the
/// arena points after the fight with what the fight changed. Its replay and back buttons lead to
/// PVPBattleManager's ReplayTheBattle and OnBackToMainSceneBtnClick.
/// </summary>
public class PeakBattleResultPanel : MonoBehaviour
{
    public GameObject winRoot;
    public GameObject drawRoot;
    public GameObject loseRoot;
    public UILabel warriorGoldLabel;
    public UILabel pointsLabel;

    /// <summary>
    /// winner is 1 for a win, 0 for a draw and -1 for a loss (C_PeakBattleResultResponse).
    /// </summary>
    public void SetBattleResult(C_PeakBattleResultResponse result)
    {
        gameObject.SetActive(true);
        winRoot.SetActive(result.winner == 1);
        drawRoot.SetActive(result.winner == 0);
        loseRoot.SetActive(result.winner == -1);
        warriorGoldLabel.text = result.warriorGoldNew + " (" + SignedNum(result.warriorGoldChange) + ")";
        pointsLabel.text = result.ptsNew + " (" + SignedNum(result.ptsChange) + ")";
    }

    string SignedNum(int num)
    {
        return num >= 0 ? "+" + num : num.ToString();
    }

    public void OnReplayBtnClick()
    {
        PVPBattleManager.Instance.ReplayTheBattle();
    }

    public void OnBackBtnClick()
    {
        PVPBattleManager.Instance.OnBackToMainSceneBtnClick();
    }
}
