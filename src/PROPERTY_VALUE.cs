/// <summary>
/// A PvP opponent's bonus properties, in the order the server sends them: attack, might,
/// agility, defence, HP and luck.
/// </summary>
public class PROPERTY_VALUE
{
    public int ATK;
    public int MIG;
    public int AGI;
    public int DEF;
    public int HPCOM;
    public int LUCK;
}
