/// <summary>
/// Names of the function IDs of the UnlockConfig table, for the callers that name a function
/// instead of giving its number. Each is the ID that C_FunctionUnlock holds for that function, so
/// it goes straight to targetFunctionIDIsUnlocked and HelperTools.CheckFunctionUnlocked.
/// </summary>
public class FunctionUnlockConfigManager
{
    public static class 目标功能ID
    {
        // Raising gear up (the equipment detail screen's raise-up button).
        public const int 装备系统 = C_FunctionUnlock.EquipmentRaiseUp;
        // Awakening gear (the awakening skills listed in the equipment info popup).
        public const int 弧光战争 = C_FunctionUnlock.EquipmentAwake;
    }
}
