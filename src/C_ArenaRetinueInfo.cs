/// <summary>
/// A retinue as it stands in an arena formation.
/// </summary>
public class C_ArenaRetinueInfo
{
    public int formationID;
    public int retinueID;
    public double HP;
    public double secondDamage;
    public int pvpSkillID;
    public bool openFlag;
    public double hps;
    public int lv;
    public int rank;
    public int raise;
}
