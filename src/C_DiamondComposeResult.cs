/// <summary>
/// Reply to a diamond compose.
/// </summary>
public class C_DiamondComposeResult
{
    public int result;
    public double diamond;//合成后的钻石(服务器energy字段)
}
