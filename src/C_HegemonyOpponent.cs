/// <summary>
/// A hegemony opponent.
/// </summary>
public class C_HegemonyOpponent
{
    /// <summary>
    /// Plain data with no checks: numbers default to 0 and PlayerName to null until set.
    /// </summary>
    public int PlayerId;
    public string PlayerName;
    public int PlayerLevel;
    public int PlayerIcon;
    public int NobilityLevel;
    public int Land;
    public int Tax;
    public int KingdomRank;
    public int StageID;
}
