using System.Collections.Generic;

/// <summary>
/// A relic in the relic package. relatedRetinueID is filled on the client by
/// C_PlayerInfo.PrepareRelicInfo: the retinue wearing it, 0 when nobody does.
/// </summary>
public class C_Relic
{
    public int instID;
    public int type;     //套装类型
    public List<C_RelicAttribute> attributeList = new List<C_RelicAttribute>();
    public bool isLocked;
    public int lv;
    public int exp;
    public int star;
    public int rank;
    public int position; //部位
    public bool isNew;
    public int relatedRetinueID;
}
