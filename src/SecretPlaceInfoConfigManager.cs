/*
 * Loads floor rows from the FamConfig table into a dictionary keyed by floorID when Init runs, and
 * serves them by floor. A missing floor is logged and answered with an empty placeholder rather
 * than null, so callers always get an object back.
 */
using System.Collections.Generic;
using UnityEngine;


public class SecretPlaceInfoConfigManager : ProtoBase
{

    public class SecretPlaceInfoConfig
    {
        public int floorID;
        public int enemyDifficulty;
        public int enemyLevel;
        public string availableGem;
        public int enemyID;
        public int bossID;
        public double energy;

        public SecretPlaceInfoConfig(m.FamConfig s)
        {
            floorID = s.FloorID;
            enemyDifficulty = s.EnemyDifficulty;
            enemyLevel = s.EnemyLevel;
            availableGem = s.AvailableGem;
            enemyID = s.EnemyID;
            bossID = s.BossID;
            energy = s.Energy;
        }

        /// <summary>
        /// Placeholder for misses. Every field keeps its default, so floorID is 0, energy is 0 and
        /// availableGem is null.
        /// </summary>
        public SecretPlaceInfoConfig() { }
    }

    public static Dictionary<int, SecretPlaceInfoConfig> secretPlaceDic = new Dictionary<int, SecretPlaceInfoConfig>();

    public static void Init()
    {
        ReadData();
    }

    /// <summary>
    /// Add throws on a repeated floorID, so each floor must appear exactly once in the table, and
    /// Init must not run twice.
    /// </summary>
    static void ReadData()
    {
        List<m.FamConfig> secretPlaceList = LoadPoto<m.FamConfig>("FamConfig");

        for (int i = 0; i < secretPlaceList.Count; i++)
        {
            m.FamConfig s = secretPlaceList[i];
            SecretPlaceInfoConfig s0 = new SecretPlaceInfoConfig(s);
            secretPlaceDic.Add(s0.floorID, s0);
        }
    }

    public static SecretPlaceInfoConfig GetSecretPlaceInfo(int inputFloorID)
    {
        if (secretPlaceDic.ContainsKey(inputFloorID))
        {
            return secretPlaceDic[inputFloorID];
        }
        Debug.LogError("GetSecretPlaceInfo failed inputFloorID = " + inputFloorID);
        return new SecretPlaceInfoConfig();
    }


}
