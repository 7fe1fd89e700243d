using System.Collections.Generic;

/// <summary>
/// The godhood slots of one retinue.
/// </summary>
public class C_GodHoodsInfo
{
    public int retinueID;
    public List<C_GodHoodInfo> godHoodInfoList = new List<C_GodHoodInfo>();

    /// <summary>
    /// The bonuses of all enabled slots added up, as one new C_GodHoodInfo (HP, ATK and recover
    /// hold the sums; the other fields stay at their defaults). With no enabled slot all three
    /// are 0. Never null.
    /// </summary>
    public C_GodHoodInfo GetActivatedGodHoodInfoSum()
    {
        C_GodHoodInfo sum = new C_GodHoodInfo();
        for (int i = 0; i < godHoodInfoList.Count; i++)
        {
            C_GodHoodInfo info = godHoodInfoList[i];
            if (info != null && info.enabled)
            {
                sum.HP += info.HP;
                sum.ATK += info.ATK;
                sum.recover += info.recover;
            }
        }
        return sum;
    }
}
