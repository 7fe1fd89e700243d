/// <summary>
/// Result code with the tool type and its new level.
/// </summary>
public class C_UpToolLevelResponse
{
    public int result;
    public int toolType;
    public int newToolLevel;
}
