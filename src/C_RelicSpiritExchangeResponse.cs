/// <summary>
/// Reply to a relic spirit exchange: type, count, consume, result text.
/// </summary>
public class C_RelicSpiritExchangeResponse
{
    public int result;
    public int exchangeType;
    public int curExchangeTimes;
    public int curConsume;
    public string exchangeResultString;
}
