using UnityEngine;

/// <summary>
/// The dialog that starts a fight with a wanted boss: it shows the boss, and its buttons start the
/// fight through the wanted boss panel, which checks the tokens and sends the request.
/// </summary>
public class WantedStartBattle : MonoBehaviour
{
    public UISprite bossIcon;
    public UISprite bossBorder;
    public UILabel bossNameLabel;
    public UILabel bossLevelLabel;
    public UILabel bossHpLabel;

    C_WantedBoss mBoss;

    public void Init(C_WantedBoss boss)
    {
        mBoss = boss;
        BossConfigManager.BossConfig bossConfig = BossConfigManager.GetBossConfig(boss.bossID);
        bossIcon.spriteName = bossConfig.portrait;
        bossBorder.spriteName = "ItemBack_" + HelperTools.GetRarityName(boss.rarity);
        bossNameLabel.text = bossConfig.name;
        bossLevelLabel.text = boss.level.ToString();
        bossHpLabel.text = HelperTools.TranslateDoubleToGString(boss.curHp) + "/" + HelperTools.TranslateDoubleToGString(boss.maxHp);
    }

    /// <summary>
    /// Starts the fight spending battleType challenge tokens (the panel asks for diamonds when
    /// tokens are short).
    /// </summary>
    public void StartBattle(int battleType)
    {
        UIMain.Instance.theWantedBossPanel.ReceiveWantedBossStartBattle(mBoss, battleType);
    }

    public void OnCloseBtnClick()
    {
        gameObject.SetActive(false);
    }
}
