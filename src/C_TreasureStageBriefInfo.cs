/// <summary>
/// Brief stage record: stage, map and race ids plus a special event code.
/// </summary>
public class C_TreasureStageBriefInfo
{
    public int StageId;
    public int MapId;
    public int RaceId;
    public int SpecialEvent;
}
