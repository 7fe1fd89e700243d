using System.Collections.Generic;

/// <summary>
/// Summary of an event: its state, the player's score and rank, and the next reward.
/// </summary>
public class C_EventBriefInfo
{
    public int EventID;
    public ACTIVITY_TYPE EventType;
    public ACTIVITY_STATE EventStatus;
    public long EventEndTime;
    public long Score;
    public int Rank;
    public int OtherRank;
    public int NextRewardScoreLeft;
    public C_Reward NextReward;
    public string EventName;
    public int NoticeID;
    public int ScoreX;
    public long ScoreXEndTime;
    public List<C_EventElite> EventElites = new List<C_EventElite>();
}
