/// <summary>
/// Summary of another player (friend lists, recommendations).
/// </summary>
public class C_BriefPlayer
{
    public int id;
    public string name;
    public bool isMale;
    public int level;
    public int icon;
    public int peakArenaGrade;
    public long leaveTime;
    public bool isFriend;
    public bool inGame;
    public RECOMMEND_TYPE recommendType;
    public string tid;
    public double dps;//战力
}
