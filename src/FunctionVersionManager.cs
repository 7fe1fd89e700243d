/// <summary>
/// The function version that the server announces at login: a function whose table row needs a higher
/// version stays locked on this client.
/// </summary>
public class FunctionVersionManager
{
    private static FunctionVersionManager _instance;

    public static FunctionVersionManager Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new FunctionVersionManager();
            }
            return _instance;
        }
    }

    public int FunctionVersion;

    public bool SkillBattleAvailable()
    {
        return FunctionAvailable(C_FunctionUnlock.Skill);
    }

    public bool SurvivorTrialAvailable()
    {
        return FunctionAvailable(C_FunctionUnlock.Survivor);
    }

    /// <summary>
    /// Function IDs named after what they open (the UnlockConfig IDs of C_FunctionUnlock).
    /// </summary>
    public static class FunctionType
    {
        // The gear's shine (辉印) popup of the equipment list.
        public const int Equipment_Value_2 = C_FunctionUnlock.HuiYin;
    }

    /// <summary>
    /// A function is offered on this client when its version reaches the one its UnlockConfig row
    /// needs.
    /// </summary>
    bool FunctionAvailable(int functionID)
    {
        return FunctionVersion >= UnlockConfigManager.GetUnlockConfig(functionID).functionVersionNeeded;
    }

    public bool HuiYinAvailable()
    {
        return FunctionAvailable(C_FunctionUnlock.HuiYin);
    }

    public bool RelicAvailable()
    {
        return FunctionAvailable(C_FunctionUnlock.Relic);
    }

    public bool PeakFormationAvailable()
    {
        return FunctionAvailable(C_FunctionUnlock.PeakFormation);
    }

    public bool DeityAvailable()
    {
        return FunctionAvailable(C_FunctionUnlock.Deity);
    }

    public bool RetinueAwakeAvailable()
    {
        return FunctionAvailable(C_FunctionUnlock.RetinueAwake);
    }
}
