/// <summary>
/// Why the server changed the player's stamina (C_StaminaChange.Reason). 0 is the proto field's
/// unset value, so the one named reason starts at 1.
/// </summary>
public enum StaminaChangeType
{
    // Stamina sent to the player by the husky; NoticeManager keeps its reminder as it is.
    StaminaForSendByHusky = 1,
}
