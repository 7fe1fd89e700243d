/*
 * Tracks one active skill's charge count and cooldown progress in seconds. A constructor fixes the
 * maximum charges and the reduced cooldown from the skill config, and Update turns elapsed time
 * into charges. GetRestCoolDownTime, InstantCoolDown and the owning PlayerBattleInfo read or reset
 * that state.
 */
using UnityEngine;

public class PlayerSkillInfo
{
    public int retinueID;
    public int skillID;
    public bool isAdvance;//是否进阶
    
    public int chargeTimes;
    public int maxChargeTimes;
    public float accumulatedTime;
    public float coolDownInSecond;


    public long   calculationTime;

    /// <summary>
    /// Placeholder for an empty slot: zero maximum charges make Update do nothing and
    /// GetRestCoolDownTime return 0.
    /// </summary>
    public PlayerSkillInfo()
    {
        retinueID = -1;
        skillID = -1;
        chargeTimes = 0;
        maxChargeTimes = 0;
        accumulatedTime = 0;
        coolDownInSecond = 100;
    }

    public PlayerSkillInfo(int inputRetinueID,int inputSkillID,float extraCoolDownReduction,bool inputIsAdvance)
    {
        retinueID = inputRetinueID;
        skillID = inputSkillID;
        isAdvance = inputIsAdvance;

        // Config level 2 is the advanced version. Cooldown reduction is capped at 75%: a 20 s base
        // with reduction 8 gives 12 s, and with reduction 18 gives max(5, 2) = 5 s.
        RetinueSkillConfigManager.RetinueActiveSkillConfig config = RetinueSkillConfigManager.GetRetinueActiveSkill(inputSkillID,inputIsAdvance?2:1);
        chargeTimes = 0;
        maxChargeTimes = config.maxChargeTimes;
        accumulatedTime = 0;

        //calculate cool down
        coolDownInSecond = Mathf.Max(config.coolDownTimeInSecond * 0.25f, 
                                     config.coolDownTimeInSecond - extraCoolDownReduction);

        //so we needn't accumulatedTime
        accumulatedTime = coolDownInSecond;
    }

    /// <summary>
    /// 仅给离线收益演算及初始化用
    /// </summary>
    public PlayerSkillInfo(C_PlayerInfo playerInfo, lanmetia.SkillDetailInfoProto inputInfo,long extraCoolDownReductionInMilliSecond)
    {
        // Advanced state comes from the retinue's current rank, and the saved times arrive in
        // milliseconds and are converted to seconds.
        C_Retinue retinue = playerInfo.GetRetinue(inputInfo.retinueId);
        RetinueConfigManger.RetinueConfig retinueConfig = RetinueConfigManger.GetRetinueConfig(inputInfo.retinueId);
        bool isAdvancced = retinue.rank >= retinueConfig.retinueActiveSkill.skillAdvanceRank;

        RetinueSkillConfigManager.RetinueActiveSkillConfig config = RetinueSkillConfigManager.GetRetinueActiveSkill(inputInfo.skillId, isAdvancced ? 2 : 1);
        skillID = inputInfo.skillId;
        isAdvance = isAdvancced;
        retinueID = inputInfo.retinueId;
        chargeTimes = inputInfo.chargeTimes;
        maxChargeTimes = config.maxChargeTimes;
        accumulatedTime = inputInfo.accumulatedTime / 1000f;
        coolDownInSecond = Mathf.Max(config.coolDownTimeInSecond * 0.25f, 
                                     config.coolDownTimeInSecond - extraCoolDownReductionInMilliSecond/1000f);
        calculationTime = inputInfo.calculationTime;
    }

    /// <summary>
    /// Adds at most one charge per call: with a 10 s cooldown, a 25 s delta leaves 15 s stored and
    /// the next call converts another charge. Because the test is strictly greater-than, time equal
    /// to the cooldown does not charge yet; reaching maximum clears progress.
    /// </summary>
    public void Update(float deltaTime)
    {
        if(chargeTimes < maxChargeTimes)
        {
            accumulatedTime += deltaTime;
            if (accumulatedTime > coolDownInSecond)
            {
                accumulatedTime -= coolDownInSecond;
                chargeTimes++;
                if (chargeTimes >= maxChargeTimes)
                {
                    chargeTimes = maxChargeTimes;
                    accumulatedTime = 0;
                }
            }
        }
    }

    /// <summary>
    /// Time until all charges are full: maximum 3, 1 charge, cooldown 10 and 4 s stored give 2 × 10
    /// − 4 = 16.
    /// </summary>
    public float GetRestCoolDownTime()
    {
        if(chargeTimes == maxChargeTimes)
        {
            return 0;
        }
        else
        {
            int restTimes = maxChargeTimes - chargeTimes;
            return restTimes * coolDownInSecond - accumulatedTime;
        }
    }

    public void InstantCoolDown()
    {
        chargeTimes = maxChargeTimes;
        accumulatedTime = 0f;
    }
}
