/*
 * Loads three config tables into static lookups, one for player stats keyed by level, one for
 * monster stats keyed by level and one for boss stats keyed by boss ID. Init must run once,
 * through ReadData, before the getters are used. Each getter returns the stored object when its
 * key exists. Otherwise it builds a new default object whose key field is -1 and whose stats are
 * fixed fallback numbers.
 */
using System.Collections.Generic;
using UnityEngine;

public class NewbieConfigManager : ProtoBase
{
    /// <summary>
    /// Shared by every caller for the life of the program. Getters hand out the stored objects
    /// themselves, so a caller changing a field changes it for all later lookups.
    /// </summary>
    public static Dictionary<int, NewbiePlayerConfig> newbiePlayerConfigDictionary = new Dictionary<int, NewbiePlayerConfig>();
    public static Dictionary<int, NewbieMonsterConfig> newbieMonsterConfigDictionary = new Dictionary<int, NewbieMonsterConfig>();
    public static Dictionary<int, NewbieBossConfig> newbieBossConfigDictionary = new Dictionary<int, NewbieBossConfig>();

    public class NewbiePlayerConfig
    {
        public int newbiePlayerLevel;
        public int newbiePlayerHP;
        public int newbiePlayerDamageAttack;
        public int newbiePlayerCriticalRate;
        public int newbiePlayerParryRate;
        public int newbiePlayerNeedExp;

        /// <summary>
        /// Copies one loaded row field by field; the row's NeedExp becomes newbiePlayerNeedExp.
        /// </summary>
        public NewbiePlayerConfig(m.NPlayerConfig s)
        {
            newbiePlayerLevel = s.NewbiePlayerLevel;
            newbiePlayerHP = s.NewbiePlayerHP;
            newbiePlayerDamageAttack = s.NewbiePlayerDamageAttack;
            newbiePlayerCriticalRate = s.NewbiePlayerCriticalRate;
            newbiePlayerParryRate = s.NewbiePlayerParryRate;
            newbiePlayerNeedExp = s.NeedExp;
        }

        /// <summary>
        /// Fallback for a level with no row. Level -1 marks it as a default, and
        /// newbiePlayerNeedExp is left at the int default of 0.
        /// </summary>
        public NewbiePlayerConfig()
        {
            newbiePlayerLevel = -1;
            newbiePlayerHP = 1000;
            newbiePlayerDamageAttack = 10;
            newbiePlayerCriticalRate = 1;
            newbiePlayerParryRate = 1;
        }
    }

    public class NewbieMonsterConfig
    {
        public int newbieMonsterLevel;
        public int newbieMonsterDamageAttack;
        public int newbieMonsterHP;
        public int newbieMonsterCritialLevel;
        public int newbieMonsterParryLevel;

        public NewbieMonsterConfig(m.NMonsterConfig s)
        {
            newbieMonsterLevel = s.NewbieMonsterLevel;
            newbieMonsterDamageAttack = s.NewbieDamageAttack;
            newbieMonsterHP = s.NewbieHP;
            newbieMonsterCritialLevel = s.NewbieCriticalLevel;
            newbieMonsterParryLevel = s.NewbieParryLevel;
        }

        /// <summary>
        /// Fallback for a missing monster level: level -1, 1000 HP and 10 attack.
        /// </summary>
        public NewbieMonsterConfig()
        {
            newbieMonsterLevel = -1;
            newbieMonsterDamageAttack = 10;
            newbieMonsterHP = 1000;
            newbieMonsterCritialLevel = 1;
            newbieMonsterParryLevel = 1;
        }
    }

    public class NewbieBossConfig
    {
        public int newbieBossID;
        public int newbieBossDamageAttack;
        public int newbieBossHP;
        public int newbieBossCriticalRate;
        public int newbieBossParryRate;

        public NewbieBossConfig(m.NBossConfig s)
        {
            newbieBossID = s.NewbieBossID;
            newbieBossDamageAttack = s.NewbieBossDamageAttack;
            newbieBossHP = s.NewbieBossHP;
            newbieBossCriticalRate = s.NewbieBossCriticalRate;
            newbieBossParryRate = s.NewbieBossParryRate;
        }

        /// <summary>
        /// Boss fallback carries ten times the player fallback's HP and attack, 10000 and 100.
        /// </summary>
        public NewbieBossConfig()
        {
            newbieBossID = -1;
            newbieBossDamageAttack = 100;
            newbieBossHP = 10000;
            newbieBossCriticalRate = 1;
            newbieBossParryRate = 1;
        }
    }

    /// <summary>
    /// Call only once, because a second call re-adds the same keys and Dictionary.Add throws on an
    /// existing key.
    /// </summary>
    public static void Init()
    {
        ReadData();
    }

    static void ReadData()
    {
        // A repeated level inside one table also makes Add throw. That ends ReadData, so any table
        // not yet read stays empty.
        List<m.NPlayerConfig> list = LoadPoto<m.NPlayerConfig>("NPlayerConfig");
        for (int i = 0; i < list.Count; ++i)
        {
            m.NPlayerConfig buf = list[i];
            NewbiePlayerConfig newbData = new NewbiePlayerConfig(buf);
            newbiePlayerConfigDictionary.Add(newbData.newbiePlayerLevel, newbData);
        }

        List<m.NMonsterConfig> list1 = LoadPoto<m.NMonsterConfig>("NMonsterConfig");
        for (int i = 0; i < list1.Count; ++i)
        {
            m.NMonsterConfig buf = list1[i];
            NewbieMonsterConfig monsterData = new NewbieMonsterConfig(buf);
            newbieMonsterConfigDictionary.Add(monsterData.newbieMonsterLevel, monsterData);
        }

        List<m.NBossConfig> list2 = LoadPoto<m.NBossConfig>("NBossConfig");
        for (int i = 0; i < list2.Count; ++i)
        {
            m.NBossConfig buf = list2[i];
            NewbieBossConfig bossData = new NewbieBossConfig(buf);
            newbieBossConfigDictionary.Add(bossData.newbieBossID, bossData);
        }
    }

    /// <summary>
    /// A missing level returns a new default object on every call and logs nothing. For example,
    /// level 99 with no row gives level -1, HP 1000 and attack 10.
    /// </summary>
    public static NewbiePlayerConfig GetNewbiePlayerConfig(int inputPlayerLevel)
    {
        if (newbiePlayerConfigDictionary.ContainsKey(inputPlayerLevel))
        {
            return newbiePlayerConfigDictionary[inputPlayerLevel];
        }

        return new NewbiePlayerConfig();
    }

    public static NewbieMonsterConfig GetNewbieMonsterConfig(int inputMonsterLevel)
    {
        if (newbieMonsterConfigDictionary.ContainsKey(inputMonsterLevel))
        {
            return newbieMonsterConfigDictionary[inputMonsterLevel];
        }

        return new NewbieMonsterConfig();
    }

    /// <summary>
    /// Same lookup rule as the player and monster getters, but keyed by boss ID rather than level.
    /// </summary>
    public static NewbieBossConfig GetNewbieBossConfig(int inputBossID)
    {
        if (newbieBossConfigDictionary.ContainsKey(inputBossID))
        {
            return newbieBossConfigDictionary[inputBossID];
        }

        return new NewbieBossConfig();
    }
}
