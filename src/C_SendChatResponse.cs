/// <summary>
/// Carries a single int result code and nothing else, with no logic.
/// </summary>
public class C_SendChatResponse
{
    public int result;
}
