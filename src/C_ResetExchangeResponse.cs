/// <summary>
/// Reply to a reset: result plus reset, belief and diamond exchange counts.
/// </summary>
public class C_ResetExchangeResponse
{
    public int result;
    public int resetTimes;
    public int beliefExchangeTimes;
    public int diamondExchangeTimes;
}
