/// <summary>
/// Carries an int result code and an int battleTimes count, with no logic.
/// </summary>
public class C_ResetMinerResponse
{
    public int result;
    public int battleTimes;
}
