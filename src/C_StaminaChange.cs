/// <summary>
/// Carries a Stamina amount, a long LastStaminaUseTime and an int Reason code.
/// </summary>
public class C_StaminaChange
{
    public int Stamina;
    public long LastStaminaUseTime;
    public int Reason;
}
