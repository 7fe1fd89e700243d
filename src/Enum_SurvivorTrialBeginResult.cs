/// <summary>
/// The result of starting a survivor trial, as the server's reply gives it.
/// </summary>
public enum Enum_SurvivorTrialBeginResult
{
    Success = 0
}
