/// <summary>
/// The parts random player names are made of. GameMain starts it with the other tables; nothing in
/// the program makes a random name (the character creation screen is not part of it), so it loads
/// no table.
/// </summary>
public class NameConfigManager : ProtoBase
{
    public static void Init()
    {
    }
}
