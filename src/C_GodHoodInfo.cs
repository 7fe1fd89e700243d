/// <summary>
/// One godhood (灵力装备) slot of a retinue. ATK, HP and recover are the aptitude bonuses it
/// gives while the slot is enabled.
/// </summary>
public class C_GodHoodInfo
{
    public int index;//槽位
    public int ID;
    public int quality;
    public int ATK;
    public int HP;
    public int recover;
    public bool set;
    public bool enabled;//激活

    /// <summary>
    /// Takes over every field of source (a slot the server sent back), in place, so lists that
    /// hold this object see the new values.
    /// </summary>
    public void CopyFrom(C_GodHoodInfo source)
    {
        if (source == null)
        {
            return;
        }
        index = source.index;
        ID = source.ID;
        quality = source.quality;
        ATK = source.ATK;
        HP = source.HP;
        recover = source.recover;
        set = source.set;
        enabled = source.enabled;
    }
}
