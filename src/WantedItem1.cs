/*
 * Shows one shared boss as a list row and keeps its countdown running. Init fills the portrait,
 * frame and rarity-colored name, then BossDataRefresh picks one of three states from hit points
 * and escape time, and ChangeBossState switches the visible parts to match. While the boss is
 * alive, Update counts down every frame and moves the row to the escaped state once the escape
 * time passes. The parent panel calls ReceiveBossInfoChange to re-evaluate the row after server
 * updates.
 */
using UnityEngine;

public class WantedItem1 : MonoBehaviour
{
    public UISprite Icon;

    public UISprite Border;

	public UILabel Name;

	public UILabel FinderName;

	public UILabel LeftTime;

	public UISlider BossHpBar;

	public UILabel BossHp;

	public UISprite BossState;

	public UILabel KillerName;

	public GameObject StartPart;

	public GameObject EndPart;

	public GameObject KillPart;

	public GameObject RewardBtn;

    private C_WantedBoss mBoss;

	private BOSS_STATE mBossState = BOSS_STATE.AliveState;

    public void Init(C_WantedBoss boss)
    {
        mBoss = boss;
        BossConfigManager.BossConfig bossConfig = BossConfigManager.GetBossConfig(boss.bossID);
        Icon.spriteName = bossConfig.portrait;
        Border.spriteName = "ItemBack_" + HelperTools.GetRarityName(boss.rarity);
        FinderName.text = boss.finderName;
        string colorstr="[FFFFFF]";
        // Rarities 1 to 8 each pick an NGUI color tag that is prefixed to the name; any other
        // value keeps the default tag.
        switch(boss.rarity)
        {
            case 1:
                colorstr = "[FFFFFF]";
                break;
            case 2:
                colorstr = "[00FF00]";
                break;
            case 3:
                colorstr = "[00DCFF]";
                break;
            case 4:
                colorstr = "[FFFF00]";
                break;
            case 5:
                colorstr = "[B400FF]";
                break;
            case 6:
                colorstr = "[FF8200]";
                break;
            case 7:
                colorstr = "[FF6496]";
                break;
            case 8:
                colorstr = "[FF0000]";
                break;
            default:

                break;
        }
        Name.text = colorstr +bossConfig.name;
        BossDataRefresh();
    }

    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
        BossStateUpdate();
    }

	/// <summary>
	/// Last displayed second count. It starts at -1 so the first SetLeftTime call always writes the
	/// label.
	/// </summary>
	private int mLeftSec = -1;

    void BossStateUpdate()
    {
		// Only the alive state needs per-frame work; dead and escaped rows stay static.
		switch(mBossState) {
		case BOSS_STATE.AliveState:
			if (mBoss.escapeTime > GameTimeManager.instance.Local_MS) {
				SetLeftTime (mBoss.escapeTime);
			} else {
				ChangeBossState (BOSS_STATE.EscapeState);
			}
			break;
		}
    }
    void ChangeBossState(BOSS_STATE targetState)
    {
        mBossState = targetState;
        switch (targetState)
        {
			case BOSS_STATE.AliveState:
                StartPart.SetActive(true);
                EndPart.SetActive(false);
                SetLeftTime((mBoss.escapeTime));
                break;
			case BOSS_STATE.DieState:
                StartPart.SetActive(false);
                EndPart.SetActive(true);
                SetLeftTime(0);
                KillPart.SetActive(true);
                KillerName.text = mBoss.killerName;
                BossState.spriteName = "state1";                
                // On a dead boss, the reward button shows only when isAttack is set.
                RewardBtn.SetActive(mBoss.isAttack);
                break;
			case BOSS_STATE.EscapeState:
                StartPart.SetActive(false);
                EndPart.SetActive(true);
                SetLeftTime(0);
                KillPart.SetActive(false);
                BossState.spriteName = "state2";               
                RewardBtn.SetActive(false);
                break;
            default:
                break;
        }
    }

    void BossDataRefresh()
    {
        // Dead takes precedence over escaped, so a boss with no hit points shows as killed even
        // after its escape time.
        if (mBoss.curHp <= 0)
        {
			ChangeBossState (BOSS_STATE.DieState);
        }
        else if (mBoss.escapeTime <= GameTimeManager.instance.Local_MS)
        {
            Debug.Log(mBoss.escapeTime);
			ChangeBossState (BOSS_STATE.EscapeState);
        }
        else
        {
            // The hit point bar is set only for a living boss, before switching to the alive
            // state.
            SetBossBlood(mBoss.curHp, mBoss.maxHp);            
			ChangeBossState (BOSS_STATE.AliveState);
        }

    }

    void SetBossBlood(double hp, double fullHp)
    {
        // The slider value is the fraction of hit points left: 250 of 1000 gives 0.25.
        BossHpBar.sliderValue = (float)(hp / fullHp);
        BossHp.text = HelperTools.TranslateDoubleToGString(hp) + "/" + HelperTools.TranslateDoubleToGString(fullHp);
    }
    void SetLeftTime(long deadline)
    {
        int leftsec = 0;
        if (deadline > GameTimeManager.instance.Local_MS)
        {
            // Milliseconds left are rounded up to whole seconds, so 61,500 ms shows 62 s, and a
            // passed deadline shows 0.
            leftsec = Mathf.CeilToInt((float)(deadline - GameTimeManager.instance.Local_MS) / 1000);
        }
        SetLeftTime(leftsec);
    }
    void SetLeftTime(int leftsec)
    {
        // The label is rewritten only when the second count changes, not every frame.
        if (mLeftSec != leftsec)
        {
            mLeftSec = leftsec;
            // The label shows minutes and seconds, two digits each, so 62 s becomes 01:02.
            int leftMin = mLeftSec / 60;
            int leftSec = mLeftSec % 60;
            LeftTime.text = leftMin.ToString("D2") + ":" + leftSec.ToString("D2");
        }
    }

    public void OnBossItemClick()
    {
        // A living boss opens the start-battle dialog. A dead or escaped one sends an operate
        // request with false, and the reply removes the row through the panel.
        if (mBossState == BOSS_STATE.AliveState)
        {
            UIMain.Instance.theWantedBossPanel.ReceiveStartBattle(mBoss);
        }
        else
        {
            GameMain.instance.EnterWaitServerPanel();
            NetSender.instance.SendBossOperate(mBoss.instanceID, false);
        }
    }

    public void ReceiveBossInfoChange()
    {
        BossDataRefresh();
    }

    private enum BOSS_STATE
    {
		AliveState,
        DieState,
        EscapeState,
    }
}
