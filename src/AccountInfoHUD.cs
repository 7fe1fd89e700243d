/*
 * Drives an NGUI heads-up display with two parts: the player's account details and a header for
 * the current battle area. ApplyPlayerInfo refreshes the account part: portrait, currencies,
 * level, XP, reborn readiness, stamina and battle power. It also sets canGotoReborn, which
 * OnGoToRebornBtnClicked later reads. One of the Apply*StageBrief or Apply*Info methods is called
 * per stage type to fill the area name, the progress bar, the boss button and the return button.
 * For normal stages, UpdateProgressBar sets a target value and Update eases the visible bar toward
 * it every frame.
 */
using System.Collections;
using UnityEngine;

public class AccountInfoHUD : MonoBehaviour
{
    public GameObject accountHeadMale;
    public GameObject accountHeadFemale;
    
    public UILabel nameLabel;
    public UILabel goldLabel;
    public UILabel crystalLabel;
    public UILabel accountLevelLabel;
    /// <summary>
    /// Computed in ApplyPlayerInfo from level and reborn stones. The reborn button does nothing
    /// until an ApplyPlayerInfo call has set this to true.
    /// </summary>
    private bool canGotoReborn;
    public UILabel battlePowerLabel;
    public GameObject gotoRebornMark;

    public GameObject xpBarRoot;
    public UISlider xpSlider;
    public UILabel xpLabel;
    
	public GameObject rebornStoneProgressBarRoot;
	public UISlider rebornStoneProgressBarSlider;
	public UILabel rebornStoneProgressBarLabel;
    
    public UILabel rebornTimesLabel;
    
    public UISlider bossChallengeTimesSlider;
    public UILabel bossChallengeTimesLabel;
    
    public UILabel areaNameLabel;
    public UILabel areaProgressLabel;
    public UIProgressBar areaProgressBar;
    /// <summary>
    /// The value the bar is easing toward. Written by UpdateProgressBar and read each frame by
    /// Update.
    /// </summary>
    private float targetAreaProgressBarValueCache;
    /// <summary>
    /// The value currently shown (before clamping). Update moves it toward the target until the two
    /// are equal.
    /// </summary>
    private float recentAreaProgressBarValue;
    public GameObject areaProgressBarThumb;
    
    public GameObject fightBossBtnRoot;
    public UIButton fightBossBtn;
    public GameObject challengeBossAvailableRoot;
    public UILabel fightBossLabel;
    
    public Transform levelUpParent;
    public ParticleSystem levelUpParticle;
    
    public GameObject returnBtn;
    
    /// <summary>
    /// The level seen on the previous ApplyPlayerInfo call. It starts at 0, so the first call with
    /// checkLevelUp true and a nonzero level plays the level-up effect.
    /// </summary>
    private int lastPlayerLevel;

    /// <summary>
    /// Write-only. It clamps before writing the bar, so the bar never shows fully empty or fully
    /// full: an input of 1.0 becomes 0.975 and 0 becomes 0.013.
    /// </summary>
    public float AreaProgressBarValue
    {
        set 
        {
            float newValue = Mathf.Min(0.975f, value);
            newValue = Mathf.Max(0.013f, newValue);
            areaProgressBar.value = newValue;
        }
    }
    
    private void Update()
    {
        // play progress bar changing animation
        if (recentAreaProgressBarValue != targetAreaProgressBarValueCache)
        {
            // The bar snaps once within 0.001 of the target. Without this snap, Lerp would
            // approach the target without ever reaching exact equality, and the animation would
            // run forever.
            if (Mathf.Abs(targetAreaProgressBarValueCache - recentAreaProgressBarValue) < 0.001f)
            {
                recentAreaProgressBarValue = targetAreaProgressBarValueCache;
                AreaProgressBarValue = recentAreaProgressBarValue;
                
                // clear label
                areaProgressLabel.text = string.Empty;
            }
            else
            {
                // Each frame covers 5% of the remaining gap. For example, from 0.2 toward 0.6 the
                // shown values go 0.22, then 0.238, and so on. The speed therefore depends on
                // frame rate.
                recentAreaProgressBarValue = Mathf.Lerp(recentAreaProgressBarValue, targetAreaProgressBarValueCache, 0.05f);
                AreaProgressBarValue = recentAreaProgressBarValue;
                
                // clear label
                areaProgressLabel.text = string.Empty;
            }
        }
    }
   
    /// <summary>
    /// A null inputInfo leaves every label untouched. With checkLevelUp false, the level is still
    /// stored, so a later checked call compares against this level and does not re-trigger the
    /// effect.
    /// </summary>
    public void ApplyPlayerInfo(C_PlayerInfo inputInfo, bool checkLevelUp)
    {
        if (inputInfo != null)
        {
            accountHeadMale.SetActive(inputInfo.IsMale);
            accountHeadFemale.SetActive(!inputInfo.IsMale);
            nameLabel.text = inputInfo.Name;


            
            
            goldLabel.text = HelperTools.TranslateDoubleToGString(inputInfo.Gold);
            crystalLabel.text = inputInfo.Diamond.ToString();  
            accountLevelLabel.text = inputInfo.Lv.ToString();
            
            
            
            

            
            // reborn stuff
            int playerLevel = inputInfo.Lv;
            // A reborn is level-gated at (rebornTimes + 1) * 100. The ratio below reaches 1
            // exactly when Lv reaches that limit. For example, with rebornTimes 1 the limit is
            // 200: Lv 200 gives 1.0 and Lv 150 gives 0.5.
            int rebornLimitLevel = (inputInfo.rebornTimes + 1) * 100;
            float xpNumForOnTimeReborn = (playerLevel - rebornLimitLevel + 100) / 100.0f;

            if (checkLevelUp)
            {
                if (lastPlayerLevel != inputInfo.Lv)
                {  
                    PlayLevelUpEffect();
                }
            }
            lastPlayerLevel = inputInfo.Lv;
            
            
            // check if if can reborn
            PlayerEXPConfigManager.RebornConfig rebornConfig = PlayerEXPConfigManager.GetRebornConfig(inputInfo.rebornTimes);
            
            
            // check reborn stone
            double nowHaveRebornStoneNum = inputInfo.GetItemNum(50002);
            // The stone requirement comes from the reborn config for the current reborn count, and
            // the player's count is item 50002. Both this and the level ratio must pass for the
            // mark to show.
            bool haveEnoughRebornStone = nowHaveRebornStoneNum >= rebornConfig.needRebornStoneNum;
            
            
            
            
            // Can reborn
            if (xpNumForOnTimeReborn >= 1 && haveEnoughRebornStone)
            {
            	canGotoReborn = true;
                gotoRebornMark.SetActive(true);
            }
            else
            {
            	canGotoReborn = false;
                gotoRebornMark.SetActive(false);
            }

                    
                    
            
            
            
            
            
            
            
            // xp stuff
            double playerExpForLevelingUp = PlayerEXPConfigManager.GetExpNeedForLevel(inputInfo.Lv);
            // Fraction of this level's requirement already earned. For example, Exp 250 of 1000
            // gives a slider value of 0.25.
            float xpPercentage = (float) (inputInfo.Exp / (playerExpForLevelingUp));
            xpSlider.value = xpPercentage;

            xpLabel.text = HelperTools.TranslateDoubleToGString(inputInfo.Exp) + "/" + HelperTools.TranslateDoubleToGString(playerExpForLevelingUp);
            // reborn stone stuff

            rebornStoneProgressBarLabel.text = nowHaveRebornStoneNum.ToString() + "/" + rebornConfig.needRebornStoneNum.ToString();

            // The label is optional, so HUD variants without it skip this step.
            if (rebornTimesLabel != null)
            {
                rebornTimesLabel.text = inputInfo.rebornTimes.ToString() + LSCManager.GetLS(LSInfo.转);
            }
            
            // Stamina is read from GameData.Instance.playerInfo, not from inputInfo, and scaled
            // against a fixed maximum of 200. For example, 120 gives 0.6 and the text "120 / 200".
            bossChallengeTimesSlider.value = GameData.Instance.playerInfo.Stamina / 200.0f;
            
            bossChallengeTimesLabel.text = GameData.Instance.playerInfo.Stamina.ToString() + " / " + "200";
            
            
            // Battle power likewise comes from GameData rather than inputInfo.
            SetBattlePowerLabel();
        }
    }
    
    /// <summary>
    /// If recentNormalStageBrief is null, the area name and bar keep their previous values; only
    /// the buttons and the particle change. Passing true to UpdateProgressBar snaps the bar instead
    /// of animating it.
    /// </summary>
    public void ApplyNormalStageBrief()
    {
        fightBossBtnRoot.SetActive(true);
        areaProgressBarThumb.SetActive(true);
        
        if (GameData.Instance.recentNormalStageBrief != null)
        {
            StageConfigManager.SmallStageConfig smallStageConfig = StageConfigManager.GetSmallStageConfig(GameData.Instance.recentNormalStageBrief.stageID);
            
            string difficultyName = HelperTools.GetLevelDifficultName(GameData.Instance.recentNormalStageBrief.rankID);
            
            areaNameLabel.text = "【" + difficultyName + "】" + smallStageConfig.name;
            
            UpdateProgressBar(true);
        }
        
        returnBtn.SetActive(true);
        
        levelUpParticle.gameObject.SetActive(false);
    }
    
    
    /// <summary>
    /// Boss stages hide the fight-boss button and the thumb and fill the bar. Through the clamp,
    /// the filled value is 0.975.
    /// </summary>
    public void ApplyBossStageBrief()
    {
        fightBossBtnRoot.SetActive(false);
        areaProgressBarThumb.SetActive(false);
        
        if (GameData.Instance.recentBossStageBrief != null)
        {
            StageConfigManager.SmallStageConfig smallStageConfig = StageConfigManager.GetSmallStageConfig(GameData.Instance.recentBossStageBrief.stageID);
            
            string difficultyName = HelperTools.GetLevelDifficultName(GameData.Instance.recentBossStageBrief.rankID);
            
            areaNameLabel.text = "【" + difficultyName + "】" + smallStageConfig.name;
            
            UpdateProgressBarForBossBattle();
        }
        
        
        returnBtn.SetActive(true);
        
        levelUpParticle.gameObject.SetActive(false);
    }

    /// <summary>
    /// Here the brief's stageID is treated as a big-stage ID. The name shown is taken from the last
    /// small stage in that big stage's list.
    /// </summary>
    public void ApplyDModeBossStageBrief()
    {
        fightBossBtnRoot.SetActive(false);
        areaProgressBarThumb.SetActive(false);
        
        if (GameData.Instance.recentBossStageBrief != null)
        {
            StageConfigManager.BigStageConfig bigStageConfig = StageConfigManager.GetBigStageConfig(GameData.Instance.recentBossStageBrief.stageID);
            StageConfigManager.SmallStageConfig smallStageConfig = StageConfigManager.GetSmallStageConfig(bigStageConfig.containingSmallStageList[bigStageConfig.containingSmallStageList.Count - 1]);
            
            string difficultyName = HelperTools.GetLevelDifficultName(GameData.Instance.recentBossStageBrief.rankID);
            
            areaNameLabel.text = "【" + difficultyName + "】" + smallStageConfig.name;
            
            UpdateProgressBarForBossBattle();
        }
        
        
        returnBtn.SetActive(true);
        
        levelUpParticle.gameObject.SetActive(false);
    }
    
    /// <summary>
    /// This and the following special-stage methods write areaProgressBar.value directly, so the
    /// bar shows exactly 1.0 without the clamp. Update only rewrites the bar while its recent and
    /// target values differ. Goblin, wanted, guild-boss and preaching stages hide the return
    /// button; ladder, skill, secret-place and survivor stages show it.
    /// </summary>
    public void ApplyGoblinStageInfo()
    {
        fightBossBtnRoot.SetActive(false);
        areaProgressBarThumb.SetActive(false);
        
        areaNameLabel.text = LSCManager.GetLS(LSInfo.石川五右卫门的宝藏库);
        
        areaProgressLabel.text = string.Empty;
        areaProgressBar.value = 1.0f;
        
        returnBtn.SetActive(false);
        
        levelUpParticle.gameObject.SetActive(false);
    }
    
    
    public void ApplyLadderStageInfo()
    {
        fightBossBtnRoot.SetActive(false);
        areaProgressBarThumb.SetActive(false);
        
        BossConfigManager.BossConfig bossConfig = BossConfigManager.GetBossConfig(GameData.Instance.damageLadderEnemyID);
        
        areaNameLabel.text = bossConfig.name;
        
        areaProgressLabel.text = string.Empty;
        areaProgressBar.value = 1.0f;
        
        returnBtn.SetActive(true);
        
        levelUpParticle.gameObject.SetActive(false);
    }
    
    public void ApplySkillStageInfo()
    {
        fightBossBtnRoot.SetActive(false);
        areaProgressBarThumb.SetActive(false);
        
        
        areaNameLabel.text = LSCManager.GetLS(LSInfo.技巧试炼);

        areaProgressLabel.text = string.Empty;
        areaProgressBar.value = 1.0f;
        
        returnBtn.SetActive(true);
        
        levelUpParticle.gameObject.SetActive(false);
    }

    public void ApplySecretPlaceInfo()
    {
        fightBossBtnRoot.SetActive(false);
        areaProgressBarThumb.SetActive(false);


        areaNameLabel.text = LSCManager.GetLS(LSInfo.秘境);

        areaProgressLabel.text = string.Empty;
        areaProgressBar.value = 1.0f;

        returnBtn.SetActive(true);

        levelUpParticle.gameObject.SetActive(false);
    }

    public void ApplyWantedStageInfo()
    {
        fightBossBtnRoot.SetActive(false);
        areaProgressBarThumb.SetActive(false);
        
        
        areaNameLabel.text = LSCManager.GetLS(LSInfo.悬赏任务);

        areaProgressLabel.text = string.Empty;
        areaProgressBar.value = 1.0f;
        
        returnBtn.SetActive(false);
        
        levelUpParticle.gameObject.SetActive(false);
    }
    
    public void ApplyGuildBossStageInfo()
    {
        fightBossBtnRoot.SetActive(false);
        areaProgressBarThumb.SetActive(false);
        
        BossConfigManager.BossConfig bossConfig = BossConfigManager.GetBossConfig(GameData.Instance.unionBossInfo.bossID);
        
        areaNameLabel.text = bossConfig.name;
        
        areaProgressLabel.text = string.Empty;
        areaProgressBar.value = 1.0f;
        
        returnBtn.SetActive(false);
        
        levelUpParticle.gameObject.SetActive(false);
    }
    
    public void ApplySurvivorTrialStageInfo(int waveNum, string bossName)
    {
        fightBossBtnRoot.SetActive(false);
        areaProgressBarThumb.SetActive(false);

        // waveNum is format argument 0 for the localized text, and bossName is argument 1,
        // appended after a hyphen.
        areaNameLabel.text = string.Format(LSCManager.GetLS(LSInfo.第_波) + "-{1}", waveNum, bossName);
        
        areaProgressLabel.text = string.Empty;
        areaProgressBar.value = 1.0f;
        
        returnBtn.SetActive(true);
        
        levelUpParticle.gameObject.SetActive(false);
    }

    public void ApplyPreachingStageInfo()
    {
        fightBossBtnRoot.SetActive(false);
        areaProgressBarThumb.SetActive(false);

        BossConfigManager.BossConfig bossConfig = BossConfigManager.GetBossConfig(GameData.Instance.preachingBossID);

        areaNameLabel.text = bossConfig.name;

        areaProgressLabel.text = string.Empty;
        areaProgressBar.value = 1.0f;

        returnBtn.SetActive(false);

        levelUpParticle.gameObject.SetActive(false);
    }
    
    /// <summary>
    /// The sound plays on every call. The particle only starts when it is not already active, so a
    /// second level-up within the one-second window does not restart it.
    /// </summary>
    void PlayLevelUpEffect()
    {
        NGUITools.PlaySound(BattleManager.Instance.levelUpClip, 0.1f);

        if (!levelUpParticle.gameObject.activeSelf)
        {
            levelUpParticle.gameObject.SetActive(true);	
            levelUpParticle.Play();	
            StartCoroutine(DelayedHideLevelUpParticle());
        }
    }
    
    IEnumerator DelayedHideLevelUpParticle()
    {
        yield return new WaitForSeconds(1.0f);
        levelUpParticle.gameObject.SetActive(false);
    }
    
    /// <summary>
    /// recentProgress is a percentage, so 100 maps to 1.0. Values above 100 are logged and clamped.
    /// With isInit true, both recent and target values are set so the bar jumps; otherwise only the
    /// target moves and Update animates the change.
    /// </summary>
    public void UpdateProgressBar(bool isInit)
    {
        StageConfigManager.SmallStageConfig smallStageConfig = StageConfigManager.GetSmallStageConfig(GameData.Instance.recentNormalStageBrief.stageID);

        float areaProgress = (float)GameData.Instance.recentNormalStageBrief.recentProgress / 100.0f;

        if (areaProgress > 1.0f)
        {
            Debug.LogError("EpicFail areaProgress > 1.0f");
            Debug.LogError("GameData.Instance.recentNormalStageBrief.recentProgress = " + GameData.Instance.recentNormalStageBrief.recentProgress.ToString());
            Debug.LogError("smallStageConfig.progress = " + smallStageConfig.progress.ToString());
            areaProgress = 1.0f;
        }

        if (isInit)
        {
            areaProgressLabel.text = string.Empty;
            AreaProgressBarValue = areaProgress;
            recentAreaProgressBarValue = areaProgress;
            targetAreaProgressBarValueCache = areaProgress;
        }
        else
        {
            targetAreaProgressBarValueCache = areaProgress;
        }

        // The boss button becomes usable only at full progress. Besides the visual state, its
        // collider is disabled so clicks cannot reach it, and the label is drawn at half opacity.
        bool canStartBossBattle = (areaProgress >= 1.0f);
		if (canStartBossBattle)
        { 
            fightBossBtn.SetState(UIButtonColor.State.Normal, true);
            challengeBossAvailableRoot.SetActive(true);
        }
        else
        {
            fightBossBtn.SetState(UIButtonColor.State.Disabled, true);
            challengeBossAvailableRoot.SetActive(false);
        }

        fightBossBtn.GetComponent<Collider>().enabled = canStartBossBattle;
        
        fightBossLabel.color = canStartBossBattle ?  new Color(1f, 1f, 1f, 1f) : new Color(1f, 1f, 1f, 0.5f);
    }
    
    /// <summary>
    /// Pauses the battle under ID 4. The coroutine resumes with the same ID two seconds later and
    /// then starts the boss fight, so the two IDs must stay matched.
    /// </summary>
    public void PlayStageCompleteEffect()
    {
        BattleManager.Instance.Pause(4);
        
        StartCoroutine(DelayedClickFightBossBtn());
    }   
    
    IEnumerator DelayedClickFightBossBtn()
    {
        yield return new WaitForSeconds(2.0f);
        
        BattleManager.Instance.Resume(4);
        
        BattleManager.Instance.OnFightBossBtnClicked();
    }
    
    public void UpdateProgressBarForBossBattle()
    {
        areaProgressLabel.text = string.Empty;
        // Goes through the clamp, so the bar shows 0.975. The animation target fields are left as
        // they were.
        AreaProgressBarValue = 1.0f;
    }
    
    public void SetBattlePowerLabel()
    {
    	battlePowerLabel.text = HelperTools.TranslateBigDecimalToGString(GameData.Instance.playerInfo.playerBattleInfo.battlePower);
    }

    /// <summary>
    /// Loads the main scene with the reborn panel only when all three checks pass: reborn is
    /// allowed, at least one reborn has been done, and the last battle was a normal stage.
    /// Otherwise the click is ignored.
    /// </summary>
    public void OnGoToRebornBtnClicked()
    {
        if (canGotoReborn)
        {
            if (GameData.Instance.playerInfo.rebornTimes > 0)
            {
                if (BattleManager.Instance.RecentBattleStageTypeCache == BattleStageType.NormalStage)
                {
                    LoadingManager.Instance.StartLoadMainScene(FadeToAfterLoadMainScene.RebornPanel);
                }
            }
        }
    }
}
