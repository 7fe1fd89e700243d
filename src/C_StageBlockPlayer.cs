/// <summary>
/// Holds a player's id, name, level and icon, plus HelpType and HelpValue ints.
/// </summary>
public class C_StageBlockPlayer
{
    public int PlayerID;
    public string PlayerName;
    public int PlayerLevel;
    public int PlayerIcon;
    public int HelpType;
    public int HelpValue;
}
