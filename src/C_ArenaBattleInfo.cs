using System.Collections.Generic;

/// <summary>
/// A whole arena battle as the server played it, round by round.
/// </summary>
public class C_ArenaBattleInfo
{
    public List<C_ArenaRetinueInfo> myArenaRetinueInfoList = new List<C_ArenaRetinueInfo>();
    public List<C_ArenaBattleInfoDetail> arenaBattleInfoDetailList = new List<C_ArenaBattleInfoDetail>();
    public C_ArenaBattleFinalStatus finalStatus;
}
