using UnityEngine;

/// <summary>
/// What the hang-up has gathered so far: gold, experience and monsters killed.
/// </summary>
public class OnHookRewardDetail : MonoBehaviour
{
    public UILabel goldLabel;
    public UILabel expLabel;
    public UILabel killedMonsterNumLabel;

    public void ApplyInfo()
    {
        UpdateInfo();
    }

    public void UpdateInfo()
    {
        C_PlayerInfo playerInfo = GameData.Instance.playerInfo;
        goldLabel.text = HelperTools.TranslateDoubleToGString(playerInfo.hangUpGold);
        expLabel.text = HelperTools.TranslateDoubleToGString(playerInfo.hangUpExp);
        killedMonsterNumLabel.text = playerInfo.hangUpKilledMonsterNum.ToString();
    }
}
