/*
 * Plays back a precomputed PvP battle result as an animated replay on a 12-slot board, slots 0-5
 * on the bottom side and 6-11 on the top side. Start loads the result, from GameData or from a
 * locally built sample when no LoadingManager exists. It then strips messages with out-of-range
 * type codes and sets up the slot views and PVPState objects; playback begins only when
 * StartSimulateRounds is called. SimulateRounds walks rounds and their retinue actions in order,
 * and SimulateAction splits each action's flat message list into phases that drive particles,
 * floating numbers and state updates. Playback speed lives in GameData and reaches both
 * Time.timeScale and the tween durations, and OnBattleEnd stops every coroutine on this component
 * and hands the result to the result panel.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class PVPBattleManager : MonoBehaviour
{
    /// <summary>
    /// Backing field for Instance; Awake overwrites it, so Instance returns the most recently
    /// awoken manager.
    /// </summary>
    private static PVPBattleManager instance;

    /// <summary>
    /// Set from LoadingManager in Start on the normal path; it decides which scene ReplayTheBattle
    /// and OnBackToMainSceneBtnClick load.
    /// </summary>
    public PeakBattleType battleType;

    /// <summary>
    /// The battle being replayed, assigned once in Start before InitBattleScene runs; setup,
    /// playback and the result panel all read from it.
    /// </summary>
    private C_PeakBattleResultResponse pvpResult;

    private const int MAXCELL = 6;
    public GameObject[] prefabRoots;
    /// <summary>
    /// Slot views indexed by retinue index 0-11; in a boss battle slot 7 is drawn by bossPeak
    /// instead, so code checks CheckIsBOSS before indexing here.
    /// </summary>
    public PVPBattleRetinueItem[] retinuess;
    /// <summary>
    /// Death markers per slot, hidden at setup and shown by RetinueDie after the fade.
    /// </summary>
    public GameObject[] retinuesDies;
    /// <summary>
    /// Single view for the boss in slot 7 when GameData reports a boss battle; hidden at setup and
    /// shown only if a retinue in the result sits at that index.
    /// </summary>
    public GameObject bossPeak;
    /// <summary>
    /// HP and buff state per slot 0-11; InitBattleScene overwrites element 7 with bossState or
    /// normal7Sate, so whatever the inspector put at 7 is replaced before use.
    /// </summary>
    public PVPState[] states;
    public PVPState bossState;
    public PVPState normal7Sate;
    public UILabel[] battlePowerLabels;
    public GameObject battlePowerRoot;

    /// <summary>
    /// Floating-text emitters per slot, used by every ShowEffect overload to show damage, heal,
    /// shield, buff and skill pop-ups.
    /// </summary>
    public PeakLabelEffectManager[] damageRoots;
    public GameObject damagePrefab;

    public UILabel roundLabel;
    public UILabel speedLabel;
    /// <summary>
    /// Property panels for the bottom side and the top side; TriggerPanel slides them with their
    /// second TweenPosition component.
    /// </summary>
    public PVPProperty bottomRoot;
    public PVPProperty topRoot;

    public GameObject panelTrigger;
    public UILabel triggerLabel;
    /// <summary>
    /// True while the property panels are shown; TriggerPanel reads it to choose the tween
    /// direction, then flips it.
    /// </summary>
    private bool panelShow = false;
    public PeakBattleResultPanel peakBattleResultPanel;


    #region Particles
    /// <summary>
    /// Anchor points returned by GetParticlePoint for area effects: the whole board, each side,
    /// each side's two rows and each side's three columns.
    /// </summary>
    public Transform wholeCenter;
    public Transform myCenter;
    public Transform enemyCenter;
    public Transform myLineCenter0;
    public Transform enemyLineCenter0;
    public Transform myLineCenter1;
    public Transform enemyLineCenter1;
    public Transform myColumnCenter0;
    public Transform myColumnCenter1;
    public Transform myColumnCenter2;
    public Transform enemyColumnCenter0;
    public Transform enemyColumnCenter1;
    public Transform enemyColumnCenter2;
    #endregion
    public static PVPBattleManager Instance
    {
        get { return instance; }
    }

    void Awake()
    {
        instance = this;
    }

    void Start()
    {
        // A stored speed of 0 or below becomes 2, so Time.timeScale and the divisions by PlaySpeed
        // in the tween code get a positive value.
        if (PlaySpeed <= 0)
        {
            PlaySpeed = 2;
        }
        speedLabel.text = LSCManager.GetLS(LSInfo.速度) + "：" + PlaySpeed + "X";

        battlePowerRoot.SetActive(false);
        foreach (var item in battlePowerLabels)
        {
            item.gameObject.SetActive(false);
        }

        // Without a LoadingManager the scene was opened directly, so the config managers are
        // initialised here and a local result is built: 12 retinues with 10 max HP, and 20 rounds
        // in which slot 1 and slot 7 each act once against the other.
        if (LoadingManager.Instance == null)
        {
            LSCManager.Init();
            RetinueConfigManger.Init();
            SkillParticleConfigManager.Init();
            GStringUnitConfigManager.Init();
            PeakConfigManager.Init();
            pvpResult = new C_PeakBattleResultResponse();
            pvpResult.retinues = new List<C_PVPRetinueResponse>();
            for (int i = 0; i < 12; i++)
            {
                var pvpRet = new C_PVPRetinueResponse();
                pvpRet.index = i;
                pvpRet.maxHp = 10;
                pvpRet.retinueId = i+1;
                pvpResult.retinues.Add(pvpRet);
            }
            // Slots 0-3 get specific retinue ids; the rest keep index + 1.
            pvpResult.retinues[0].retinueId = 54;
            pvpResult.retinues[1].retinueId = 53;
            pvpResult.retinues[2].retinueId = 67;
            pvpResult.retinues[3].retinueId = 49;
            pvpResult.me = new C_PVPHeroResponse();
            pvpResult.enemy = new C_PVPHeroResponse();
            pvpResult.pvpRounds = new List<C_PVPRoundResponse>();
            for (int i = 0; i < 20; i++)
            {
                C_PVPRoundResponse response = new C_PVPRoundResponse();
                response.round = i + 1;
                response.retinueActions = new List<C_RetinueActionResponse>();
                // Messages in each built action follow the layout SimulateAction reads: two
                // timing-0 effects, a skill cast, a timing-1 effect whose causeId matches the
                // skill, a buff change, then a timing-2 effect. Effect types cycle with the round,
                // e.g. loop index 3 gives (3 % 2) + 6 = 7 and 3 % 6 = 3.
                C_RetinueActionResponse response1 = new C_RetinueActionResponse();
                response1.actorIndex = 1;
                response1.pvpMessages = new List<C_PVPMessageResponse>();
                C_PVPMessageResponse r1_1 = new C_PVPMessageResponse();
                r1_1.type = 1;
                r1_1.beEffect = new C_BeEffectResponse();
                r1_1.beEffect.targetIndex = 1;
                r1_1.beEffect.type = (i % 2) + 6;
                r1_1.beEffect.timing = 0;
                response1.pvpMessages.Add(r1_1);


                C_PVPMessageResponse r1_2 = new C_PVPMessageResponse();
                r1_2.type = 1;
                r1_2.beEffect = new C_BeEffectResponse();
                r1_2.beEffect.targetIndex = 1;
                r1_2.beEffect.type = 4;
                r1_2.beEffect.damage = i;
                r1_2.beEffect.timing = 0;
                response1.pvpMessages.Add(r1_2);

                C_PVPMessageResponse r1_3 = new C_PVPMessageResponse();
                r1_3.type = 0;
                r1_3.startSkill = new C_StartSkillResponse();
                r1_3.startSkill.skillId = 1;
                r1_3.startSkill.targetIndex = 7;
                response1.pvpMessages.Add(r1_3);

                C_PVPMessageResponse r2_1 = new C_PVPMessageResponse();
                r2_1.type = 1;
                r2_1.beEffect = new C_BeEffectResponse();
                r2_1.beEffect.targetIndex = 7;
                r2_1.beEffect.type = i % 6;
                r2_1.beEffect.damage = i;
                r2_1.beEffect.causeId = 1;
                r2_1.beEffect.die = false;
                r2_1.beEffect.timing = 1;
                response1.pvpMessages.Add(r2_1);

                C_PVPMessageResponse r2_2 = new C_PVPMessageResponse();
                r2_2.type = 2;
                r2_2.buffStateChange = new C_BuffStateChangeResponse();
                r2_2.buffStateChange.buffId = i;
                r2_2.buffStateChange.targetIndex = 1;
                r2_2.buffStateChange.leftRound = 2;
                r2_2.buffStateChange.level = 2;
                r2_2.buffStateChange.type = 0; 
                response1.pvpMessages.Add(r2_2);

                C_PVPMessageResponse r3_1 = new C_PVPMessageResponse();
                r3_1.type = 1;
                r3_1.beEffect = new C_BeEffectResponse();
                r3_1.beEffect.targetIndex = 1;
                r3_1.beEffect.type = i % 6;
                r3_1.beEffect.timing = 2;
                response1.pvpMessages.Add(r3_1);
                response.retinueActions.Add(response1);

                C_RetinueActionResponse response2 = new C_RetinueActionResponse();
                response2.actorIndex = 7;
                response2.pvpMessages = new List<C_PVPMessageResponse>();
                C_PVPMessageResponse r11_1 = new C_PVPMessageResponse();
                r11_1.type = 1;
                r11_1.beEffect = new C_BeEffectResponse();
                r11_1.beEffect.targetIndex = 7;
                r11_1.beEffect.type = (i % 2) + 6;
                r11_1.beEffect.timing = 0;
                response2.pvpMessages.Add(r11_1);

                C_PVPMessageResponse r11_2 = new C_PVPMessageResponse();
                r11_2.type = 1;
                r11_2.beEffect = new C_BeEffectResponse();
                r11_2.beEffect.targetIndex = 7;
                r11_2.beEffect.type = 4;
                r11_2.beEffect.damage = i;
                r11_2.beEffect.timing = 0;
                response2.pvpMessages.Add(r11_2);

                C_PVPMessageResponse r11_3 = new C_PVPMessageResponse();
                r11_3.type = 0;
                r11_3.startSkill = new C_StartSkillResponse();
                r11_3.startSkill.skillId = 101;
                r11_3.startSkill.targetIndex = 1;
                response2.pvpMessages.Add(r11_3);

                C_PVPMessageResponse r22_1 = new C_PVPMessageResponse();
                r22_1.type = 1;
                r22_1.beEffect = new C_BeEffectResponse();
                r22_1.beEffect.targetIndex = 1;
                r22_1.beEffect.type = i % 6;
                r22_1.beEffect.damage = i;
                r22_1.beEffect.causeId = 1;
                r22_1.beEffect.die = false;
                r22_1.beEffect.timing = 1;
                response2.pvpMessages.Add(r22_1);

                C_PVPMessageResponse r22_2 = new C_PVPMessageResponse();
                r22_2.type = 2;
                r22_2.buffStateChange = new C_BuffStateChangeResponse();
                r22_2.buffStateChange.buffId = i;
                r22_2.buffStateChange.targetIndex = 7;
                r22_2.buffStateChange.leftRound = 2;
                r22_2.buffStateChange.level = 2;
                r22_2.buffStateChange.type = 0; 
                response2.pvpMessages.Add(r22_2);

                C_PVPMessageResponse r33_1 = new C_PVPMessageResponse();
                r33_1.type = 1;
                r33_1.beEffect = new C_BeEffectResponse();
                r33_1.beEffect.targetIndex = 7;
                r33_1.beEffect.type = i % 6;
                r33_1.beEffect.timing = 2;
                response2.pvpMessages.Add(r33_1);
                response.retinueActions.Add(response2);
                pvpResult.pvpRounds.Add(response);
            }
        }
        else
        {
            // Normal path: the battle type chosen before loading and the result stored in
            // GameData.
            battleType = LoadingManager.Instance.recentPeakBattleType;
            pvpResult = GameData.Instance.PVPResult;
        }

        // Filtering runs before setup and playback, because SimulateAction reads beEffect.timing
        // on every type-1 message and the ShowEffect overloads dispatch on the codes kept here.
        RemoveUnknownMessages(pvpResult.pvpRounds);

        InitBattleScene();
    }

    /// <summary>
    /// Drops messages whose type is outside 0-2, type-1 messages whose effect type is outside 0-9,
    /// and type-2 messages whose buff change type is outside 0-4, editing the lists in place.
    /// Walking each message list backwards keeps the indices of not-yet-visited items valid after a
    /// removal. Type-0 messages are kept without checking their payload.
    /// </summary>
    void RemoveUnknownMessages(List<C_PVPRoundResponse> pvpRounds)
    {
        for (int i = 0; i < pvpRounds.Count; i++)
        {
            C_PVPRoundResponse round = pvpRounds[i];
            for (int j = 0; j < round.retinueActions.Count; j++)
            {
                C_RetinueActionResponse action = round.retinueActions[j];
                for (int k = action.pvpMessages.Count - 1; k >= 0; k--)
                {
                    C_PVPMessageResponse response = action.pvpMessages[k];
                    if (response.type < 0 || response.type > 2)
                    {
                        action.pvpMessages.Remove(response);
                        continue;
                    }
                    if (response.type == 1)
                    {
                        if (response.beEffect.type < 0 || response.beEffect.type > 9)
                        {
                            action.pvpMessages.Remove(response);
                            continue;
                        }
                    }
                    if (response.type == 2)
                    {
                        if (response.buffStateChange.type < 0 || response.buffStateChange.type > 4)
                        {
                            action.pvpMessages.Remove(response);
                            continue;
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Hides every slot view, death marker and the boss view, then activates views only for
    /// retinues present in the result.
    /// </summary>
    void InitBattleScene()
    {
        foreach (var retinuesItem in retinuess)
        {
            retinuesItem.gameObject.SetActive(false);
        }
        foreach (var retinueDie in retinuesDies)
        {
            retinueDie.gameObject.SetActive(false);
        }

        bossPeak.SetActive(false);
        // Slot 7 uses a separate state object in boss battles; this swap must come before the loop
        // below, which writes isBoss and maxHp into states[7].
        if (GameData.Instance.PVPBossBattle)
        {
            states[7] = bossState;
        }
        else
        {
            states[7] = normal7Sate;
        }

        // Each retinue's index selects its slot, so indices must be 0-11 because they index
        // states, retinuess and later the death markers.
        foreach (var retinue in pvpResult.retinues)
        {
            if (CheckIsBOSS(retinue.index))
            {
                states[retinue.index].isBoss = true;
                bossPeak.SetActive(true);
            }
            else
            {
                states[retinue.index].isBoss = false;
                retinuess[retinue.index].ApplyInfo(retinue);
            }
            states[retinue.index].maxHp = retinue.maxHp;
        }

        // Init runs for all 12 states after maxHp is written, including slots with no retinue in
        // the result.
        for (int i = 0; i < 12; i++)
        {
            states[i].Init();
        }

        // Starting round counter; SimulateRounds rewrites it as playback advances.
        roundLabel.text = "00/20";

        bottomRoot.ApplyInfo(pvpResult.me, false);
        // Only the top panel receives the boss flag.
        topRoot.ApplyInfo(pvpResult.enemy, GameData.Instance.PVPBossBattle);
    }

    /// <summary>
    /// Lets a single effect be previewed from the inspector. Setting playit plays either the buff
    /// particles of buff id skillid or the full skill show of skill skillid, from sourceindex to
    /// targetindex. The flag is cleared first so each trigger plays once.
    /// </summary>
    void Update()
    {
        if (playit)
        {
            playit = false;

            if (isbuff)
            {
                StartCoroutine(PlayBuffParticle());
            }
            else
            {
                StartCoroutine(PlaySkillParticle());
            }
        }
    }

    IEnumerator PlayBuffParticle()
    {
        // Plays the buff's add-on, effect and stay particles one after another, waiting for each;
        // ids of 0 or below are skipped. The list passed for the stay particle only collects
        // objects spawned for this preview.
        var pbConfig = PeakConfigManager.GetPeakBuffConfig(skillid);
        if (pbConfig.addOnParticleId > 0)
        {
            yield return StartCoroutine(PlayStayParticleSkills(sourceindex, targetindex, pbConfig.addOnParticleId,
                null, -1, null));
        }
        if (pbConfig.effectParticleId > 0)
        {
            yield return StartCoroutine(PlayStayParticleSkills(sourceindex, targetindex, pbConfig.effectParticleId,
                null, -1, null));
        }
        if (pbConfig.stayParticleId > 0)
        {
            yield return StartCoroutine(PlayStayParticleSkills(sourceindex, targetindex, pbConfig.stayParticleId,
                new List<GameObject>(), -1, null));
        }
    }

    IEnumerator PlaySkillParticle()
    {
        yield return StartCoroutine(LetTheShowBegin(sourceindex, targetindex, skillid, -1, null));
    }



    /// <summary>
    /// Inspector-set inputs for the preview handled in Update.
    /// </summary>
    public int skillid = 0;
    public bool isbuff = false;
    public int sourceindex = 0;
    public int targetindex;

    public bool playit = false;

    /// <summary>
    /// Entry point for playback: repositions state panels lying off to the left, shows the
    /// battle-power display, applies the stored speed to Time.timeScale and starts SimulateRounds.
    /// </summary>
    public void StartSimulateRounds()
    {
        CheckStatePosition();
        battlePowerRoot.SetActive(true);
        Time.timeScale = PlaySpeed;
        this.StartCoroutine(SimulateRounds());
    }

    /// <summary>
    /// Asks every state, including slot 7 after its swap, to re-evaluate its buffs.
    /// </summary>
    public void CheckAllStates()
    {
        foreach (var state in states)
        {
            state.CheckBuff();
        }
    }

    /// <summary>
    /// Replays rounds in list order. The round label advances in 0.5 s ticks until it has shown the
    /// round number, then each action of the round plays to completion before the next one starts.
    /// After the last round each state logs its damage, and OnBattleEnd follows a 1 s pause.
    /// </summary>
    IEnumerator SimulateRounds()
    {
        int currentRound = 0;

        for (int i = 0; i < pvpResult.pvpRounds.Count; i++)
        {
            // If rounds arrive out of order, an error is logged and the counter is pulled back to
            // the current round, so the label shows that round once more before its actions.
            if (currentRound > pvpResult.pvpRounds[i].round)
            {
                Debug.LogError("当前回合超出该演示的回合！what？");
                currentRound = pvpResult.pvpRounds[i].round;
            }
            // Tick trace from a fresh start with round 1 first: currentRound 0 shows 00/20, then 1
            // shows 01/20, and the loop exits at 2. If the next entry were round 3, it would show
            // 2 and then 3.
            while (currentRound <= pvpResult.pvpRounds[i].round)
            {
                yield return new WaitForSeconds(0.5f);
                roundLabel.text = currentRound + "/20";
                // The zero prefix is chosen by the round's position in the list (the first nine
                // entries), not by the counter value.
                if (i < 9)
                {
                    roundLabel.text = "0" + roundLabel.text;
                }
                currentRound++;
            }

            List<C_RetinueActionResponse> retinueARs = pvpResult.pvpRounds[i].retinueActions;
            foreach (var actionItem in retinueARs)
            {
                // DefineOneAction only writes the action to the log; SimulateAction drives the
                // visuals, and yielding on it keeps actions strictly sequential.
                DefineOneAction(actionItem);
                yield return StartCoroutine(SimulateAction(actionItem));
            }
        }

        for (int i = 0; i < 12; i++)
        {
            states[i].LogDamageInfo(i);
        }

        yield return new WaitForSeconds(1.0f);

        OnBattleEnd();
    }

    /// <summary>
    /// Stops every coroutine on this component, including particle and tween helpers still running,
    /// resets the time scale to normal and passes the result to the result panel. Being public, it
    /// can end the replay before SimulateRounds reaches it.
    /// </summary>
    public void OnBattleEnd()
    {
        StopAllCoroutines();
        Time.timeScale = 1f;
        peakBattleResultPanel.SetBattleResult(pvpResult);
    }

    public void ReplayTheBattle()
    {
        // Reloads the peak scene for the battle type recorded in Start; any other battle type does
        // nothing.
        if(battleType == PeakBattleType.PeakArena || battleType == PeakBattleType.PeakArenaForBoss)
        {
            LoadingManager.Instance.StartLoadPeakSceneForArena(battleType);
        }
        else if(battleType == PeakBattleType.PeakTest)
        {
            LoadingManager.Instance.StartLoadPeakSceneForTest();
        }
    }

    public void OnBackToMainSceneBtnClick()
    {
        // Time scale is reset before loading so the next scene does not inherit the replay speed.
        Time.timeScale = 1f;
        if (battleType == PeakBattleType.PeakArena || battleType == PeakBattleType.PeakArenaForBoss)
        {
            LoadingManager.Instance.StartLoadMainScene(FadeToAfterLoadMainScene.PeakArenaState);
        }
        else if(battleType == PeakBattleType.PeakTest)
        {
            LoadingManager.Instance.StartLoadMainScene(FadeToAfterLoadMainScene.PVPFormationState);
        }
    }

    /// <summary>
    /// Speed multiplier stored in GameData so it carries over between replays; every tween duration
    /// below is divided by it.
    /// </summary>
    int PlaySpeed
    {
        get { return GameData.Instance.peakBattleSpeed; }
        set { GameData.Instance.peakBattleSpeed = value; }
    }

    /// <summary>
    /// Cycles the speed 1 → 2 → 3 → 1: (1+1)%3 = 2, (2+1)%3 = 0, which maps to 3, and (3+1)%3 = 1.
    /// Starting from the default of 2, the first press gives 3. The new value is applied to
    /// Time.timeScale at once.
    /// </summary>
    public void AdjustSpeed1X2X3X()
    {
        PlaySpeed = (PlaySpeed + 1) % (3);
        if (PlaySpeed == 0)
        {
            PlaySpeed = 3;
        }
        Time.timeScale =  PlaySpeed;
        speedLabel.text = LSCManager.GetLS(LSInfo.速度) + "：" + PlaySpeed + "X";
    }

    /// <summary>
    /// Builds multi-line log text covering every message of one action, one line per payload that
    /// is present (skill cast, effect, buff change), and writes it to the Unity log; it changes no
    /// state.
    /// </summary>
    void DefineOneAction(C_RetinueActionResponse actionItem)
    {
        string info =
            string.Format("随从{0}的行动：\n", actionItem.actorIndex);
        foreach (var pvpMes in actionItem.pvpMessages)
        {
            if (pvpMes.startSkill != null)
            {
                info += string.Format(
                    "对随从{0}使用了技能{1}，打击时序{2}\n", pvpMes.startSkill.targetIndex, pvpMes.startSkill.skillId, pvpMes.startSkill.hitTimeIndex);
            }

            if (pvpMes.beEffect != null)
            {
                info += string.Format(
                    "由于{0}的效果，对随从{1}造成{2}点{3}效果，时机{4},随从{5}\n",
                    pvpMes.beEffect.causeId, pvpMes.beEffect.targetIndex, pvpMes.beEffect.damage,
                    GetEffectByType(pvpMes.beEffect.type), GetTiming(pvpMes.beEffect.timing), pvpMes.beEffect.die ? "死亡" : "未死亡");
            }

            if (pvpMes.buffStateChange != null)
            {
                info += string.Format(
                    "随从{0}，{1}buff {2},当前层级{3},剩余回合数{4}\n", pvpMes.buffStateChange.targetIndex, GetBuffChangeType(pvpMes.buffStateChange.type), pvpMes.buffStateChange.buffId,
                    pvpMes.buffStateChange.level, pvpMes.buffStateChange.leftRound);
            }
        }
        Debug.Log(info);
    }

    /// <summary>
    /// Maps buff change codes 0-3 to log labels, with a fallback label for anything else, including
    /// code 4, which survives filtering.
    /// </summary>
    string GetBuffChangeType(int tp)
    {
        if (tp == 0)
        {
            return "新增";
        }
        if (tp == 1)
        {
            return "叠加";
        }
        if (tp == 2)
        {
            return "移除";
        }
        if (tp == 3)
        {
            return "减少";
        }
        return "未知";
    }

    /// <summary>
    /// Maps timing codes 0, 1 and 2, the same codes SimulateAction groups into effectsBeforeSkill,
    /// effectsInSkill and effectsAfterSkill, to log labels; other values get a fallback label.
    /// </summary>
    string GetTiming(int timing)
    {
        if (timing == 0)
        {
            return "技能前";
        }
        if (timing == 1)
        {
            return "技能中";
        }
        if (timing == 2)
        {
            return "技能后";
        }
        return "未知";
    }


    /// <summary>
    /// Maps effect type codes 0-9 to log labels, the same codes ShowEffect dispatches on; other
    /// values get a fallback label.
    /// </summary>
    string GetEffectByType(int tp)
    {
        if (tp == 0)
        {
            return "命中";
        }
        if (tp == 1)
        {
            return "暴击";
        }
        if (tp == 2)
        {
            return "闪躲";
        }
        if (tp == 3)
        {
            return "格挡";
        }
        if (tp == 4)
        {
            return "治疗";
        }
        if (tp == 5)
        {
            return "护盾";
        }
        if (tp == 6)
        {
            return "禁止普攻";
        }
        if (tp == 7)
        {
            return "禁止技能";
        }
        if (tp == 8)
        {
            return "自残";
        }
        if (tp == 9)
        {
            return "套装触发";

        }
        return "未知";
    }

    /// <summary>
    /// Plays one action by reading its flat message list with a single cursor, msgIndex, in a fixed
    /// phase order: timing-0 effects; then one or more passes of skill cast, timing-1 effects and
    /// buff changes; timing-2 effects and buff changes; then any further casts. A message that does
    /// not fit the current phase ends that phase, and anything left after the last phase is logged
    /// as an error. Trace with a locally built action: two timing-0 effects (cursor 2), cast (3), a
    /// timing-1 effect (4), a buff change (5), a timing-2 effect (6 = count), so nothing is
    /// reported.
    /// </summary>
    IEnumerator SimulateAction(C_RetinueActionResponse actionResponse)
    {
        List<C_BeEffectResponse> effectsBeforeSkill = new List<C_BeEffectResponse>();
        List<C_BeEffectResponse> effectsInSkill = new List<C_BeEffectResponse>();
        List<C_BeEffectResponse> effectsAfterSkill = new List<C_BeEffectResponse>();
        C_StartSkillResponse startSkill = null;
        List<C_BuffStateChangeResponse> buffChanges = new List<C_BuffStateChangeResponse>();

        // Short pause before each action.
        yield return new WaitForSeconds(0.2f);
        int msgIndex = 0;
        // Only consecutive timing-0 effects at the head of the list belong here; the phase ends at
        // the first other message.
        while (actionResponse.pvpMessages.Count > msgIndex &&
               (actionResponse.pvpMessages[msgIndex].type == 1 && actionResponse.pvpMessages[msgIndex].beEffect.timing == 0))
        {
            effectsBeforeSkill.Add(actionResponse.pvpMessages[msgIndex].beEffect);
            msgIndex++;
        }
        foreach (C_BeEffectResponse item in effectsBeforeSkill)
        {
            // Effects whose causeType is 0 look up causeId as a buff id and play that buff's
            // effect particle, waiting for it, before the pop-up is shown.
            if (item.causeType == 0)
            {
                PeakConfigManager.PeakBuffConfig pbConfig = PeakConfigManager.GetPeakBuffConfig(item.causeId);
                if (pbConfig.effectParticleId > 0)
                {
                    yield return
                        StartCoroutine(PlayStayParticleSkills(actionResponse.actorIndex, item.targetIndex, pbConfig.effectParticleId, null, -1,
                            null));
                }
            }
            ShowEffect(item);
            // Each pre-skill effect is shown on its own, with a 0.7 s gap.
            yield return new WaitForSeconds(0.7f);
        }
        // False only for the first cast of the action, which gets the full caster animation
        // through LetTheShowBegin plus its name pop-up; casts in later passes play only their
        // particles.
        bool buffTriggerSkill = false;
        // Runs at least once even when there is no cast, so in-skill effects and buff changes are
        // still consumed; it repeats while the next message is another cast.
        do
        {
            startSkill = null;
            if (actionResponse.pvpMessages.Count > msgIndex && actionResponse.pvpMessages[msgIndex].type == 0)
            {
                startSkill = actionResponse.pvpMessages[msgIndex].startSkill;
                msgIndex++;
            }
            if (startSkill != null)
            {
                // Collects the targets of the effects right after the cast that name this skill as
                // their cause; they place the per-target hit particles.
                List<int> hitPointList = GetHitPointByStartSkill(actionResponse.pvpMessages, msgIndex, startSkill.skillId);
                if (buffTriggerSkill)
                {
                    yield return
                        StartCoroutine(PlayStayParticleSkills(actionResponse.actorIndex, startSkill.targetIndex,
                            startSkill.skillId, null, startSkill.hitTimeIndex, hitPointList));
                }
                else
                {
                    yield return
                        StartCoroutine(LetTheShowBegin(actionResponse.actorIndex, startSkill.targetIndex,
                            startSkill.skillId, startSkill.hitTimeIndex, hitPointList));
                    ShowEffect(startSkill, actionResponse.actorIndex);
                }
            }

            yield return new WaitForSeconds(0.2f);
            // In-skill effects are shown together, with the hit shake, and without waiting between
            // them.
            effectsInSkill = new List<C_BeEffectResponse>();
            while (actionResponse.pvpMessages.Count > msgIndex &&
                   (actionResponse.pvpMessages[msgIndex].type == 1 && actionResponse.pvpMessages[msgIndex].beEffect.timing == 1))
            {
                effectsInSkill.Add(actionResponse.pvpMessages[msgIndex].beEffect);
                msgIndex++;
            }
            foreach (var effect in effectsInSkill)
            {
                ShowEffect(effect, true);
            }
            buffChanges = new List<C_BuffStateChangeResponse>();
            while (actionResponse.pvpMessages.Count > msgIndex && actionResponse.pvpMessages[msgIndex].type == 2)
            {
                buffChanges.Add(actionResponse.pvpMessages[msgIndex].buffStateChange);
                msgIndex++;
            }
            foreach (var buffChange in buffChanges)
            {
                // Starts empty and is filled later, as WaitStartParticle spawns the stay particles
                // after their delays; HandleBuff receives this same list object.
                List<GameObject> stayBuffParticles = new List<GameObject>();
                // Only type-0 changes play add-on and stay particles; these coroutines are started
                // without waiting, so the state update follows at once.
                if (buffChange.type == 0)
                {
                    PeakConfigManager.PeakBuffConfig pbConfig = PeakConfigManager.GetPeakBuffConfig(buffChange.buffId);
                    if (pbConfig.addOnParticleId > 0)
                    {
                        StartCoroutine(PlayStayParticleSkills(actionResponse.actorIndex, buffChange.targetIndex, pbConfig.addOnParticleId,
                        null, -1, null));
                    }
                    if (pbConfig.stayParticleId > 0)
                    {
                        StartCoroutine(PlayStayParticleSkills(actionResponse.actorIndex, buffChange.targetIndex, pbConfig.stayParticleId,
                        stayBuffParticles, -1, null));
                    }
                }
                states[buffChange.targetIndex].HandleBuff(buffChange, stayBuffParticles);
                ShowEffect(buffChange);
            }
            yield return new WaitForSeconds(0.2f);
            // Any later pass of this loop plays its cast as particles only.
            buffTriggerSkill = true;
        } while (actionResponse.pvpMessages.Count > msgIndex && actionResponse.pvpMessages[msgIndex].type == 0);

        // After-skill phase: timing-2 effects are shown one by one like the pre-skill ones, then
        // the buff changes that follow are applied with no particles or pop-ups.
        effectsAfterSkill = new List<C_BeEffectResponse>();
        while (actionResponse.pvpMessages.Count > msgIndex &&
               (actionResponse.pvpMessages[msgIndex].type == 1 && actionResponse.pvpMessages[msgIndex].beEffect.timing == 2))
        {
            effectsAfterSkill.Add(actionResponse.pvpMessages[msgIndex].beEffect);
            msgIndex++;
        }
        foreach (C_BeEffectResponse item in effectsAfterSkill)
        {
            if (item.causeType == 0)
            {
                PeakConfigManager.PeakBuffConfig pbConfig = PeakConfigManager.GetPeakBuffConfig(item.causeId);
                if (pbConfig.effectParticleId > 0)
                {
                    yield return
                        StartCoroutine(PlayStayParticleSkills(actionResponse.actorIndex, item.targetIndex, pbConfig.effectParticleId, null, -1,
                            null));
                }
            }
            ShowEffect(item);
            yield return new WaitForSeconds(0.7f);
        }
        buffChanges = new List<C_BuffStateChangeResponse>();
        while (actionResponse.pvpMessages.Count > msgIndex && actionResponse.pvpMessages[msgIndex].type == 2)
        {
            buffChanges.Add(actionResponse.pvpMessages[msgIndex].buffStateChange);
            msgIndex++;
        }
        foreach (var buffChange in buffChanges)
        {
            states[buffChange.targetIndex].HandleBuff(buffChange, null);
        }
        yield return new WaitForSeconds(0.2f);


        // Casts that follow the after-skill phase play as particles only, each followed by its
        // in-skill effects and buff changes, in the same way as the loop above.
        while (actionResponse.pvpMessages.Count > msgIndex && actionResponse.pvpMessages[msgIndex].type == 0)
        {
            startSkill = null;
            if (actionResponse.pvpMessages.Count > msgIndex && actionResponse.pvpMessages[msgIndex].type == 0)
            {
                startSkill = actionResponse.pvpMessages[msgIndex].startSkill;
                msgIndex++;
            }
            if (startSkill != null)
            {
                List<int> hitPointList = GetHitPointByStartSkill(actionResponse.pvpMessages, msgIndex, startSkill.skillId);
                yield return
                    StartCoroutine(PlayStayParticleSkills(actionResponse.actorIndex, startSkill.targetIndex,
                        startSkill.skillId, null, startSkill.hitTimeIndex, hitPointList));
            }

            effectsInSkill = new List<C_BeEffectResponse>();
            while (actionResponse.pvpMessages.Count > msgIndex &&
                   (actionResponse.pvpMessages[msgIndex].type == 1 && actionResponse.pvpMessages[msgIndex].beEffect.timing == 1))
            {
                effectsInSkill.Add(actionResponse.pvpMessages[msgIndex].beEffect);
                msgIndex++;
            }
            foreach (var effect in effectsInSkill)
            {
                ShowEffect(effect, true);
            }
            buffChanges = new List<C_BuffStateChangeResponse>();
            while (actionResponse.pvpMessages.Count > msgIndex && actionResponse.pvpMessages[msgIndex].type == 2)
            {
                buffChanges.Add(actionResponse.pvpMessages[msgIndex].buffStateChange);
                msgIndex++;
            }
            foreach (var buffChange in buffChanges)
            {
                List<GameObject> stayBuffParticles = new List<GameObject>();
                if (buffChange.type == 0)
                {
                    PeakConfigManager.PeakBuffConfig pbConfig = PeakConfigManager.GetPeakBuffConfig(buffChange.buffId);
                    if (pbConfig.addOnParticleId > 0)
                    {
                        StartCoroutine(PlayStayParticleSkills(actionResponse.actorIndex, buffChange.targetIndex, pbConfig.addOnParticleId,
                        null, -1, null));
                    }
                    if (pbConfig.stayParticleId > 0)
                    {
                        StartCoroutine(PlayStayParticleSkills(actionResponse.actorIndex, buffChange.targetIndex, pbConfig.stayParticleId,
                        stayBuffParticles, -1, null));
                    }
                }
                states[buffChange.targetIndex].HandleBuff(buffChange, stayBuffParticles);
                ShowEffect(buffChange);
            }

            yield return new WaitForSeconds(0.2f);
        }


        yield return new WaitForSeconds(0.2f);
        // A leftover message means the list did not match the phase order, e.g. a timing-0 effect
        // placed after a cast; it is logged and never shown.
        if (msgIndex < actionResponse.pvpMessages.Count)
        {
            Debug.LogError("单次行动还有没有解析的行动");
        }
    }

    /// <summary>
    /// msgIndex is a copy, so this scan does not move the caller's cursor. Scanning stops at the
    /// first message without an effect or with a different causeId. Example: after skill 1 in a
    /// locally built action, the next message is an effect with causeId 1 on slot 7, followed by a
    /// buff change, which gives [7].
    /// </summary>
    List<int> GetHitPointByStartSkill(List<C_PVPMessageResponse> pvpMessages, int msgIndex, int skillId)
    {
        List<int> retList = new List<int>();
        while (msgIndex < pvpMessages.Count)
        {
            if (pvpMessages[msgIndex].beEffect != null && pvpMessages[msgIndex].beEffect.causeId == skillId)
            {
                retList.Add(pvpMessages[msgIndex].beEffect.targetIndex);
                msgIndex++;
            }
            else
            {
                break;
            }
        }
        return retList;
    }



    /// <summary>
    /// Shows one effect on its target. Types 0, 1 and 3 show a number and apply damage to the
    /// state; 2 shows a parry pop-up with 0 and changes nothing; 4 heals; 5 adds shield; 6-8 show
    /// the causing buff's name with a status text. withAnim adds the hit shake and is passed only
    /// for in-skill effects.
    /// </summary>
    void ShowEffect(C_BeEffectResponse response, bool withAnim = false)
    {
        switch (response.type)
        {
            case 0:
                {
                    damageRoots[response.targetIndex].PlayANormalAnimation(response.damage);
                    if (withAnim == true)
                    {
                        StartCoroutine(PlayHitAction(response.targetIndex));
                    }
                    states[response.targetIndex].GetAttacked(response.damage);
                    Debug.Log(string.Format("retinue {0} get damage {1}", response.targetIndex, response.damage));
                }
                break;
            case 1:
                {
                    damageRoots[response.targetIndex].PlayACriticalAnimation(response.damage);
                    if (withAnim == true)
                    {
                        StartCoroutine(PlayHitAction(response.targetIndex));
                    }
                    states[response.targetIndex].GetAttacked(response.damage);
                    Debug.Log(string.Format("retinue {0} get damage {1}", response.targetIndex, response.damage));
                }
                break;
            case 2:
                {
                    damageRoots[response.targetIndex].PlayAParryAnimation(0);
                }
                break;
            case 3:
                {
                    damageRoots[response.targetIndex].PlayAParryAnimation(response.damage);
                    if (withAnim == true)
                    {
                        StartCoroutine(PlayHitAction(response.targetIndex));
                    }
                    states[response.targetIndex].GetAttacked(response.damage);
                    Debug.Log(string.Format("retinue {0} get damage {1}", response.targetIndex, response.damage));
                }
                break;
            case 4:
                {
                    damageRoots[response.targetIndex].PlayARecoverAnimation(response.damage);
                    states[response.targetIndex].GetRecovered(response.damage);
                }
                break;
            case 5:
                {
                    damageRoots[response.targetIndex].PlayAShieldAnimation(response.damage);
                    states[response.targetIndex].GetShield(response.damage);
                }
                break;
            case 6:
                {
                    string name = PeakConfigManager.GetPeakBuffConfig(response.causeId).name;
                    // The [ff0000] prefix is an NGUI color tag that makes the text red.
                    damageRoots[response.targetIndex].PlayAStringAnimation("[ff0000]" + name + "\n" + LSCManager.GetLS(LSInfo.禁止普通攻击));
                }
                break;
            case 7:
                {
                    string name = PeakConfigManager.GetPeakBuffConfig(response.causeId).name;
                    damageRoots[response.targetIndex].PlayAStringAnimation("[ff0000]" + name + "\n" + LSCManager.GetLS(LSInfo.禁止释放技能));
                }
                break;
            case 8:
                {
                    string name = PeakConfigManager.GetPeakBuffConfig(response.causeId).name;
                    damageRoots[response.targetIndex].PlayAStringAnimation("[ff0000]" + name + "\n" + LSCManager.GetLS(LSInfo.混乱_自残));
                }
                break;
            default:
                Debug.LogError("未知的协议,response.type");
                break;
        }

        // Death is checked for every effect type; the death coroutine is not awaited, so playback
        // continues while the slot fades.
        if (response.die)
        {
            StartCoroutine(RetinueDie(response.targetIndex));
        }
    }

    /// <summary>
    /// Codes 0 and 1 queue the buff's animation on the target; 2 and 3 show nothing, since the
    /// caller has already passed the change to HandleBuff; other codes are logged.
    /// </summary>
    void ShowEffect(C_BuffStateChangeResponse buffChange)
    {
        switch (buffChange.type)
        {
            case 0:
            case 1:
                {
                    PeakConfigManager.PeakBuffConfig pbConfig = PeakConfigManager.GetPeakBuffConfig(buffChange.buffId);
                    damageRoots[buffChange.targetIndex].EnQueueABuffAnimation(pbConfig);
                }
                break;
            case 2:
                break;
            case 3:
                break;
            default:
                Debug.LogError("未知的协议,response.type");
                break;
        }
    }


    /// <summary>
    /// Pops the skill name over the caster; skills whose useProbability is -1 show no name.
    /// </summary>
    void ShowEffect(C_StartSkillResponse startSkill, int sourceIndex)
    {
        var skill = PeakConfigManager.GetPeakASkillConfig(startSkill.skillId);
        if (skill.useProbability == -1) return;
        damageRoots[sourceIndex].PlayASkillAnimation(skill.name);
    }

    /// <summary>
    /// Marks the state dead at once, fades the view (boss or retinue) to transparent over 1 s, then
    /// disables it and shows the slot's death marker.
    /// </summary>
    IEnumerator RetinueDie(int index)
    {
        states[index].RetinueDie();
        if (CheckIsBOSS(index))
        {
            TweenAlpha.Begin(bossPeak, 1.0f, 0.0f);
            yield return new WaitForSeconds(1f);
            bossPeak.SetActive(false);
        }
        else
        {
            TweenAlpha.Begin(retinuess[index].gameObject, 1.0f, 0.0f);
            yield return new WaitForSeconds(1f);
            retinuess[index].RetinueDie();
        }
        retinuesDies[index].SetActive(true);
        yield return new WaitForSeconds(0.5f);
    }

    /// <summary>
    /// Fades every skinned mesh under go to transparent at 2 alpha per second (0.5 s from full)
    /// after switching each shared material to an alpha-capable shader. Because shared materials
    /// are edited, the original shaders are kept in a list aligned with materialList, and after go
    /// is disabled they are restored with full alpha.
    /// </summary>
    IEnumerator EnemyFadeOut(GameObject go)
    {
        SkinnedMeshRenderer[] renders = go.GetComponentsInChildren<SkinnedMeshRenderer>();
        List<Material> materialList = new List<Material>();
        foreach (var render in renders)
        {
            materialList.AddRange(render.sharedMaterials);
        }
        List<Shader> shaders = new List<Shader>();
        foreach (var material in materialList)
        {
            shaders.Add(material.shader);
            material.shader = Shader.Find("Toon/Basic-Alpha");
        }
        float alpha = 1f;
        while (true)
        {
            yield return null;
            alpha -= Time.deltaTime * 2f;
            if (alpha < 0f)
            {
                alpha = 0f;
            }
            foreach (var material in materialList)
            {
                material.color = new Color(material.color.r, material.color.g, material.color.b, alpha);
            }
            if (alpha == 0f)
            {
                break;
            }
        }
        go.SetActive(false);
        for (int i = 0; i < materialList.Count; i++)
        {
            materialList[i].color = new Color(materialList[i].color.r, materialList[i].color.g, materialList[i].color.b, 1f);
            materialList[i].shader = shaders[i];
        }
    }

    /// <summary>
    /// Animates the caster by skill type: 2 lunges and returns, 1 rocks through two configured
    /// rotations then a full turn, and any other type optionally tilts, spins skillRotationCount
    /// times and returns upright. Tween durations are divided by PlaySpeed and set to ignore time
    /// scale, e.g. positonTime1 of 0.3 at speed 3 gives a 0.1 s tween. A negative sourceIndex plays
    /// nothing.
    /// </summary>
    IEnumerator PlayBeginShow(int sourceIndex, int skillType)
    {
        if (sourceIndex >= 0)
        {
            if (CheckIsBOSS(sourceIndex))
            {
                yield return StartCoroutine(PlayBeginShowBOSS(skillType));
                yield break;
            }
            var item = retinuess[sourceIndex];
            if (skillType == 2) //物理攻击
            {
                float moveDetal = 0;
                // Bottom slots 0-5 move by +postionMoveDetal on y and top slots 6-11 by its
                // negative, and the second tween brings them back to local zero.
                if (sourceIndex < 6)
                {
                    moveDetal = PVPBattleDefine.Instance.postionMoveDetal;
                }
                else
                {
                    moveDetal = -PVPBattleDefine.Instance.postionMoveDetal;
                }
                TweenPosition.Begin(item.gameObject, PVPBattleDefine.Instance.positonTime1 / PlaySpeed, new Vector3(0, moveDetal, 0)).ignoreTimeScale = true;
                yield return new WaitForSeconds(PVPBattleDefine.Instance.positonTime1 / PlaySpeed);
                TweenPosition.Begin(item.gameObject, PVPBattleDefine.Instance.positonTime2 / PlaySpeed, new Vector3(0, 0, 0)).ignoreTimeScale = true;
                yield return new WaitForSeconds(PVPBattleDefine.Instance.positonTime2 / PlaySpeed);
            }
            else if (skillType == 1) //魔法攻击
            {
                TweenRotation.Begin(item.gameObject, PVPBattleDefine.Instance.rotationTime1 / PlaySpeed, Quaternion.Euler(PVPBattleDefine.Instance.rotation1)).ignoreTimeScale = true;
                yield return new WaitForSeconds(PVPBattleDefine.Instance.rotationTime1 / PlaySpeed);
                TweenRotation.Begin(item.gameObject, PVPBattleDefine.Instance.rotationTime2 / PlaySpeed, Quaternion.Euler(PVPBattleDefine.Instance.rotation2)).ignoreTimeScale = true;
                yield return new WaitForSeconds(PVPBattleDefine.Instance.rotationTime2 / PlaySpeed);
                TweenRotation.Begin(item.gameObject, PVPBattleDefine.Instance.rotationTime3 / PlaySpeed, Quaternion.Euler(new Vector3(0, 0, 360))).ignoreTimeScale = true;
                yield return new WaitForSeconds(PVPBattleDefine.Instance.rotationTime3 / PlaySpeed);
            }
            else
            {
                Vector3 skillRotationDetal;
                // With a tilt time set, the caster first tilts to skillRatation1 and each spin
                // adds 360° about y and z; with a tilt time of zero it spins about y only.
                if (PVPBattleDefine.Instance.skillRotationTime1 != 0)
                {
                    skillRotationDetal = new Vector3(0, 360, 360);
                    TweenRotation.Begin(item.gameObject, PVPBattleDefine.Instance.skillRotationTime1 / PlaySpeed, Quaternion.Euler(PVPBattleDefine.Instance.skillRatation1)).ignoreTimeScale = true;
                    yield return new WaitForSeconds(PVPBattleDefine.Instance.skillRotationTime1 / PlaySpeed);
                }
                else
                {
                    skillRotationDetal = new Vector3(0, 360, 0);
                }

                for (int i = 0; i < PVPBattleDefine.Instance.skillRotationCount; i++)
                {
                    TweenRotation.Begin(item.gameObject, PVPBattleDefine.Instance.skillRotationTime2 / PlaySpeed,
                        Quaternion.Euler(PVPBattleDefine.Instance.skillRatation1 + skillRotationDetal)).ignoreTimeScale = true;
                    yield return new WaitForSeconds(PVPBattleDefine.Instance.skillRotationTime2 / PlaySpeed);
                    // Snapping back to the base angle after each turn makes the next tween start
                    // from the same orientation, because the 360° target is the same orientation
                    // as the base.
                    item.gameObject.transform.localRotation = Quaternion.Euler(PVPBattleDefine.Instance.skillRatation1);
                }
                TweenRotation.Begin(item.gameObject, PVPBattleDefine.Instance.skillRotationTime3 / PlaySpeed, Quaternion.identity).ignoreTimeScale = true;
                yield return new WaitForSeconds(PVPBattleDefine.Instance.skillRotationTime3 / PlaySpeed);
            }
        }
    }

    /// <summary>
    /// Boss version: casts of type 1 or 2 move the boss up, settle it at y 64 and then set its
    /// TweenPosition to ping-pong between y 54 and 74 every 0.6 s. Other types pulse its scale 1.1
    /// → 0.95 → 1.0 over 0.3, 0.2 and 0.1 s, each divided by PlaySpeed.
    /// </summary>
    IEnumerator PlayBeginShowBOSS(int skillType)
    {
        var item = bossPeak;
        if (skillType == 2|| skillType == 1)
        {
            float moveDetal = 44;
            moveDetal = PVPBattleDefine.Instance.postionMoveDetal;
            TweenPosition.Begin(item.gameObject, PVPBattleDefine.Instance.positonTime1 / PlaySpeed, new Vector3(0, moveDetal, 0)).ignoreTimeScale = true;
            yield return new WaitForSeconds(PVPBattleDefine.Instance.positonTime1 / PlaySpeed);
            TweenPosition.Begin(item.gameObject, PVPBattleDefine.Instance.positonTime2 / PlaySpeed, new Vector3(0, 64, 0)).ignoreTimeScale = true;
            yield return new WaitForSeconds(PVPBattleDefine.Instance.positonTime2 / PlaySpeed);
            // Reuses the TweenPosition that TweenPosition.Begin left on the object, so this relies
            // on the moves above having run.
            TweenPosition tween = item.gameObject.GetComponent<TweenPosition>();
            tween.from = new Vector3(0, 54, 0);
            tween.to = new Vector3(0, 74, 0);
            tween.style = UITweener.Style.PingPong;
            tween.duration = 0.6f;
            tween.enabled = true;
        }
        else
        {
            TweenScale.Begin(item, 0.3f / PlaySpeed, new Vector3(1.1f, 1.1f, 1.1f)).ignoreTimeScale = true;
            yield return new WaitForSeconds(0.3f / PlaySpeed);
            TweenScale.Begin(item, 0.2f / PlaySpeed, new Vector3(0.95f, 0.95f, 0.95f)).ignoreTimeScale = true;
            yield return new WaitForSeconds(0.2f / PlaySpeed);
            TweenScale.Begin(item, 0.1f / PlaySpeed, new Vector3(1.0f, 1.0f, 1.0f)).ignoreTimeScale = true;
            yield return new WaitForSeconds(0.1f / PlaySpeed);
        }
    }

    /// <summary>
    /// Full cast: starts the caster animation without waiting for it, spawns the skill's action
    /// particles on the caster, then waits for the projectile or hit particles from
    /// PlayStayParticleSkills. When the loaded particle config has a skillID below 0, only a
    /// warning is logged.
    /// </summary>
    IEnumerator LetTheShowBegin(int sourceIndex, int targetIndex, int skillID, int hitTimeIndex, List<int> hitIndexList)
    {
        var activeConfig = PeakConfigManager.GetPeakASkillConfig(skillID);
        var skillParticle = SkillParticleConfigManager.LoadSkillParticle(activeConfig.particleID);
        BattleManager.PlayParticleInfo ppi = null;
        StartCoroutine(PlayBeginShow(sourceIndex, activeConfig.skillType));

        if (skillParticle.skillID >= 0)
        {
            if (sourceIndex >= 0)
            {
                for (int i = 0; i < skillParticle.ActionParticleList.Count; i++)
                {
                    ppi = new BattleManager.PlayParticleInfo();
                    ppi.pd = skillParticle.ActionParticleList[i];
                    if (CheckIsBOSS(sourceIndex))
                    {
                        ppi.selfTransform = bossPeak.transform;
                    }
                    else
                    {
                        ppi.selfTransform = retinuess[sourceIndex].transform;
                    }

                    StartCoroutine(WaitStartParticle(ppi, sourceIndex));
                }
            }
            yield return StartCoroutine(PlayStayParticleSkills(sourceIndex, targetIndex, skillID, null, hitTimeIndex, hitIndexList));
        }
        else
        {
            Debug.LogWarning("NotFind Related SkillConfig skillId = " + skillID);
        }
    }

    /// <summary>
    /// Plays a skill's travel and hit particles and returns when they are done. The particle config
    /// comes from the skill config's particleID when that is positive; otherwise skillID itself is
    /// used as the particle id. With an orb defined, a projectile is spawned at the caster and the
    /// coroutine polls orbArrived each frame; without one, hit particles start directly and the
    /// coroutine waits a fixed 0.8 s.
    /// </summary>
    IEnumerator PlayStayParticleSkills(int sourceIndex, int targetIndex, int skillID, List<GameObject> stayParticleList, int hitTimeIndex, List<int> hitIndexList)
    {
        var activeConfig = PeakConfigManager.GetPeakASkillConfig(skillID);
        SkillParticleConfigManager.SKILL_PARTICLE skillParticle;
        if (activeConfig.particleID > 0)
        {
            skillParticle = SkillParticleConfigManager.LoadSkillParticle(activeConfig.particleID);
        }
        else
        {
            skillParticle = SkillParticleConfigManager.LoadSkillParticle(skillID);
        }
        if (skillParticle.skillID >= 0)
        {
            // An orb whose particle name is the literal text null is treated as having no
            // projectile.
            if (skillParticle.Orbs != null && skillParticle.Orbs.particle != "null")
            {
                var orb = HelperTools.NewSkillParticle(skillParticle.Orbs.particle);
                orb.transform.parent = null;

                // Puts the orb and all its children on the NGUI layer, the same layer
                // WaitStartParticle uses for hit particles.
                orb.layer = LayerMask.NameToLayer("NGUI");
                NGUITools.SetChildLayer(orb.transform, LayerMask.NameToLayer("NGUI"));
                if (CheckIsBOSS(sourceIndex))
                {
                    orb.transform.position = bossPeak.transform.position;
                }
                else
                {
                    orb.transform.position = retinuess[sourceIndex].transform.position;
                }
                var skillProjectile = orb.AddComponent<SkillProjectileM2M>();
                var orbArrived = new BoolRef();
                // fromTrans holds the target's transform (boss view or slot view), which is handed
                // to the projectile together with the hit data.
                Transform fromTrans;
                if (CheckIsBOSS(targetIndex))
                {
                    fromTrans = bossPeak.transform;
                }
                else
                {
                    fromTrans = retinuess[targetIndex].transform;
                }
                skillProjectile.Init(skillParticle, fromTrans, targetIndex, stayParticleList, hitTimeIndex, hitIndexList, orbArrived);

                while (!orbArrived.value)
                {
                    yield return 0;
                }
            }
            else
            {
                PlayHitParticlesCoroutine(targetIndex, skillParticle, stayParticleList, hitTimeIndex, hitIndexList);
                yield return new WaitForSeconds(0.8f);
            }
        }
        else
        {
            Debug.LogWarning("NotFind Related SkillConfig skillId = " + skillID);
        }
    }

    /// <summary>
    /// Spawns hit particles. With hitTimeIndex -1, every entry whose socket starts with FX or whose
    /// hitPoint is not 1 plays on the target, and goes into stayParticleList if one is given.
    /// Otherwise only the entry at hitTimeIndex plays: once on the target when its hitPoint is 1,
    /// else once per slot in hitIndexList, or once on the target when that list is empty. An index
    /// past the end of the list plays nothing.
    /// </summary>
    public void PlayHitParticlesCoroutine(int targetIndex, SkillParticleConfigManager.SKILL_PARTICLE skillParticle, List<GameObject> stayParticleList, int hitTimeIndex, List<int> hitIndexList)
    {
        if (hitTimeIndex == -1)
        {
            for (int i = 0; i < skillParticle.HitParticleList.Count; i++)
            {
                if (skillParticle.HitParticleList[i].socketName.StartsWith("FX") || skillParticle.HitParticleList[i].hitPoint != 1)
                {
                    BattleManager.PlayParticleInfo ppi = new BattleManager.PlayParticleInfo();
                    ppi.pd = skillParticle.HitParticleList[i];
                    if (CheckIsBOSS(targetIndex))
                    {
                        ppi.selfTransform = bossPeak.transform;
                    }
                    else
                    {
                        ppi.selfTransform = retinuess[targetIndex].transform;
                    }
                    StartCoroutine(WaitStartParticle(ppi, targetIndex, stayParticleList));
                }
                else
                {
                    Debug.LogError("skillParticle.HitParticleList[i].socketName = " + skillParticle.HitParticleList[i].socketName);
                    Debug.LogWarning("HitParticleList not Start With Fx will be skipped");
                }
            }
        }
        else
        {
            if (hitTimeIndex < skillParticle.HitParticleList.Count)
            {
                SkillParticleConfigManager.PARTICLE_DATA pd = skillParticle.HitParticleList[hitTimeIndex];

                if (pd.hitPoint == 1)
                {
                    BattleManager.PlayParticleInfo ppi = new BattleManager.PlayParticleInfo();
                    ppi.pd = pd;
                    if (CheckIsBOSS(targetIndex))
                    {
                        ppi.selfTransform = bossPeak.transform;
                    }
                    else
                    {
                        ppi.selfTransform = retinuess[targetIndex].transform;
                    }
                    StartCoroutine(WaitStartParticle(ppi, targetIndex));
                    return;
                }
                if (hitIndexList.Count > 0)
                {
                    foreach (var hitIndex in hitIndexList)
                    {
                        BattleManager.PlayParticleInfo ppi = new BattleManager.PlayParticleInfo();
                        ppi.pd = pd;
                        if (CheckIsBOSS(targetIndex))
                        {
                            ppi.selfTransform = bossPeak.transform;
                        }
                        else
                        {
                            // Per-slot hits use each listed slot's view, except when the target is
                            // the boss, where every copy goes on bossPeak.
                            ppi.selfTransform = retinuess[hitIndex].transform;
                        }
                        StartCoroutine(WaitStartParticle(ppi, targetIndex));
                    }
                }
                else
                {
                    BattleManager.PlayParticleInfo ppi = new BattleManager.PlayParticleInfo();
                    ppi.pd = pd;
                    if (CheckIsBOSS(targetIndex))
                    {
                        ppi.selfTransform = bossPeak.transform;
                    }
                    else
                    {
                        ppi.selfTransform = retinuess[targetIndex].transform;
                    }
                    StartCoroutine(WaitStartParticle(ppi, targetIndex));
                }
            }
        }
    }

    /// <summary>
    /// Hit reaction: scales the target through hitScale1 and hitScale2 and back to 1, with each
    /// duration divided by PlaySpeed.
    /// </summary>
    IEnumerator PlayHitAction(int targetIndex)
    {
        GameObject retinueItem;
        if (CheckIsBOSS(targetIndex))
            retinueItem = bossPeak;
        else
            retinueItem = retinuess[targetIndex].gameObject;
        TweenScale.Begin(retinueItem, PVPBattleDefine.Instance.hitScaleTime1 / PlaySpeed, PVPBattleDefine.Instance.hitScale1).ignoreTimeScale = true;
        yield return new WaitForSeconds(PVPBattleDefine.Instance.hitScaleTime1 / PlaySpeed);
        TweenScale.Begin(retinueItem, PVPBattleDefine.Instance.hitScaleTime2 / PlaySpeed, PVPBattleDefine.Instance.hitScale2).ignoreTimeScale = true;
        yield return new WaitForSeconds(PVPBattleDefine.Instance.hitScaleTime2 / PlaySpeed);
        TweenScale.Begin(retinueItem, PVPBattleDefine.Instance.hitScaleTime3 / PlaySpeed, new Vector3(1.0f, 1.0f, 1.0f)).ignoreTimeScale = true;
        yield return new WaitForSeconds(PVPBattleDefine.Instance.hitScaleTime3 / PlaySpeed);
    }


    /// <summary>
    /// Waits the entry's start delay, then spawns the particle on the NGUI layer. It is placed at
    /// the parent of selfTransform plus the offset rotated by selfTransform's rotation, and given
    /// the configured scale, with its first child reset to unit scale. Particles given a stay list
    /// go into that list and are not destroyed here; the rest are destroyed by WaitStopParticle
    /// after the entry's duration.
    /// </summary>
    IEnumerator WaitStartParticle(BattleManager.PlayParticleInfo ppi, int targetIndex, List<GameObject> stayParticleList = null)
    {
        yield return new WaitForSeconds(ppi.pd.time);

        Transform tf = ppi.selfTransform.parent;
        ppi.go = HelperTools.NewSkillParticle(ppi.pd.particle);
        ppi.go.layer = LayerMask.NameToLayer("NGUI");
        NGUITools.SetChildLayer(ppi.go.transform, LayerMask.NameToLayer("NGUI"));
        ppi.go.transform.position = tf.position + ppi.selfTransform.rotation * ppi.pd.offset;
        ppi.go.transform.localScale = ppi.pd.localScale;
        // The spawned prefab must have at least one child.
        Transform particleEffect = ppi.go.transform.GetChild(0);
        particleEffect.transform.localScale = Vector3.one;
        if (stayParticleList != null)
        {
            stayParticleList.Add(ppi.go);
            yield break;
        }
        StartCoroutine(WaitStopParticle(ppi));
    }
    IEnumerator WaitStopParticle(BattleManager.PlayParticleInfo pi)
    {
        yield return new WaitForSeconds(pi.pd.duration);
        GameObject.Destroy(pi.go);
    }

    /// <summary>
    /// Maps an area hit point to an anchor: 2 picks the target's row (slots 0-2, 3-5, 6-8, 9-11), 3
    /// its column (slot n shares a column with n±3 on the same side), 4 its side, and 5 or any
    /// other value the whole board. Example: hitPoint 3 with slot 10 gives enemyColumnCenter1. For
    /// hitPoint 2, an index of 12 or more leaves the result null.
    /// </summary>
    Transform GetParticlePoint(int hitPoint, int targetIndex)
    {
        Transform target = null;
        if (hitPoint == 2)
        {
            if (targetIndex < 3) target = myLineCenter0;
            else if (targetIndex < 6) target = myLineCenter1;
            else if (targetIndex < 9) target = enemyLineCenter0;
            else if (targetIndex < 12) target = enemyLineCenter1;
        }
        else if (hitPoint == 3)
        {
            if (targetIndex == 0 || targetIndex == 3) target = myColumnCenter0;
            else if (targetIndex == 1 || targetIndex == 4) target = myColumnCenter1;
            else if (targetIndex == 2 || targetIndex == 5) target = myColumnCenter2;
            else if (targetIndex == 6 || targetIndex == 9) target = enemyColumnCenter0;
            else if (targetIndex == 7 || targetIndex == 10) target = enemyColumnCenter1;
            else if (targetIndex == 8 || targetIndex == 11) target = enemyColumnCenter2;
        }
        else if (hitPoint == 4)
        {
            if (targetIndex < 6) target = myCenter;
            else target = enemyCenter;
        }
        else if (hitPoint == 5)
        {
            target = wholeCenter;
        }
        else
        {
            target = wholeCenter;
        }
        return target;
    }

    #region Others
    /// <summary>
    /// Forces the hidden-panel state: shows the toggle, gives it the label TriggerPanel sets after
    /// hiding, and hides the battle-power display, matching panelShow = false.
    /// </summary>
    public void SetPanelHide()
    {
        panelTrigger.SetActive(true);
        triggerLabel.text = LSCManager.GetLS(LSInfo.显示属性);
        panelShow = false;
        battlePowerRoot.SetActive(false);
    }

    public void TriggerPanel()
    {
        Vector3 bottomPos = Vector3.zero;
        // Uses the second TweenPosition on each root, which must exist; forward play is used when
        // panelShow is true, after which the flag becomes false.
        var bottomTweenPos = bottomRoot.GetComponents<TweenPosition>()[1];
        bottomTweenPos.delay = 0;
        bottomTweenPos.duration = 1;
        // Clearing onFinished stops any callback set earlier on the bottom tween from firing when
        // it ends.
        bottomTweenPos.onFinished = null;
        if (panelShow)
        {
            bottomTweenPos.PlayForward();
        }
        else
        {
            bottomTweenPos.PlayReverse();
        }

        var topTweenPos = topRoot.GetComponents<TweenPosition>()[1];
        topTweenPos.delay = 0;
        topTweenPos.duration = 1;
        if (panelShow)
        {
            topTweenPos.PlayForward();
        }
        else
        {
            topTweenPos.PlayReverse();
        }

        triggerLabel.text = panelShow ? LSCManager.GetLS(LSInfo.显示属性) : LSCManager.GetLS(LSInfo.隐藏属性);
        battlePowerRoot.SetActive(!panelShow);
        panelShow = !panelShow;
    }

    /// <summary>
    /// Moves state panels lying at or left of −(Screen.width/2 + 55) to x = −330, keeping y and z.
    /// Screen.width/2 is integer division, e.g. a width of 1280 gives a threshold of −695.
    /// </summary>
    void CheckStatePosition()
    {
        float randomX = -(Screen.width/2 + 55f);
        for(int i = 0, max = 12; i < max; i++)
        {
            if (states[i].transform.localPosition.x <= randomX)
            {
                states[i].transform.localPosition = new Vector3(-330f, 
                    states[i].transform.localPosition.y, states[i].transform.localPosition.z);
            }
        }
    }

    /// <summary>
    /// Only slot 7 of a boss battle counts as the boss; every choice between bossPeak and retinuess
    /// goes through this check.
    /// </summary>
    bool CheckIsBOSS(int index)
    {
        if (GameData.Instance.PVPBossBattle)
        {
            return index == 7;
        }
        return false;
    }
    #endregion
}
