using System.Collections.Generic;

/// <summary>
/// The planes vote: the planes on offer and the player's own vote.
/// </summary>
public class C_PlanesVote
{
    public List<C_PlaneVoteInfo> planesVoteInfoList = new List<C_PlaneVoteInfo>();
    public long endTime;
    public int voteValue;
    public bool haveVoted; //本轮是否已投票
}
