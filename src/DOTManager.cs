/*
 * Runs damage-over-time effects for monster skills through one shared instance. AddDOT reads a
 * skill's interval from its config and keeps a DOTInfo for it. ExternalUpdate must be called each
 * tick with the elapsed time, and each DOTInfo asks BattleManager to fire the skill whenever its
 * interval has passed.
 */
using UnityEngine;
using System.Collections.Generic;

public class DOTManager
{
    private static DOTManager _instance = new DOTManager();
    public static DOTManager Instance
    {
        get
        {
            return _instance;
        }
    }
    private List<DOTInfo> activatedBuffList = new List<DOTInfo>();

    public void ExternalUpdate(float deltaTime)
    {
        for (int i = 0; i < activatedBuffList.Count; ++i)
        {
            activatedBuffList[i].Update(deltaTime);
        }
    }

    public void AddDOT(int skillID) {
        MosASkillConfigManager.MonsterActiveSkillConfig skillConfig = MosASkillConfigManager.GetMonsterActiveSkill(skillID);
        DOTInfo newDot = new DOTInfo();
        newDot.skillID = skillConfig.ID;
        // The config value is divided by 1000, so 1500 becomes 1.5. It is then compared against
        // the deltaTime sums passed to ExternalUpdate.
        newDot.damageIntervalInMilliSecond = skillConfig.damageIntervalInMilliSecond / 1000f;
        activatedBuffList.Add(newDot);
    }

    /// <summary>
    /// The loop keeps overwriting indexInPool, so if the same skillID was added twice, only the
    /// last entry is removed per call. An unknown skillID does nothing.
    /// </summary>
    public void RemoveDOT(int skillID) {
        int indexInPool = -1;
        for (int i = 0; i < activatedBuffList.Count; i++) {
            if (activatedBuffList[i].skillID == skillID) {
                indexInPool = i;
            }
        }
        if (indexInPool >= 0)
        {
            activatedBuffList.RemoveAt(indexInPool);
        }
    }

    public void Clear()
    {
        activatedBuffList.Clear();
    }
}

public class DOTInfo
{
    public int skillID;
    public float damageIntervalInMilliSecond;
    private float accumulatedTime;

    /// <summary>
    /// Fires at most once per call and carries the remainder forward. With an interval of 0.5 and
    /// deltaTime 0.2, the third call reaches 0.6, triggers once and keeps 0.1. An interval of 0
    /// triggers on every call.
    /// </summary>
    public void Update(float deltaTime)
    {
        accumulatedTime += deltaTime;
        if (accumulatedTime >= damageIntervalInMilliSecond)
        {
            accumulatedTime -= damageIntervalInMilliSecond;
            Trigger();
        }
    }

    private void Trigger()
    {
        BattleManager.Instance.DOTTriggerEnemySkill(skillID);
    }
}
