using System.Collections.Generic;

/// <summary>
/// Reply to starting an arena fight; only result is set when it is not 0.
/// </summary>
public class C_StartArenaResponse
{
    public int result;
    public int battleTimes;
    public bool isWin;
    public int opponentRank;
    public int rank;
    public List<C_OpponentInfo> opponentList = new List<C_OpponentInfo>();
    public C_ArenaBattleInfo arenaBattleInfo;
    public long gold;
    public long arenaToken;
    public C_OpponentInfo opponentInfo;
    public int opponentID; //对手ID
}
