/// <summary>
/// One member record; C_UnionDetail uses it for both its member and request lists.
/// </summary>
public class C_UnionMemeber
{
    public int id;
    public int type;
    public long lastOnlineTime;
    public string name;
    public int lv;
    public int reborns;
    public int icon;
    public bool isMale;
    public long lastDonateTime;
}
