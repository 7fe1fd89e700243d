/// <summary>
/// Piece count and its maximum for one race id and level.
/// </summary>
public class C_TreasureTreasureLevelPieceNumChange
{
    public int raceId;
    public int level;
    public int pieceNum;
    public int maxPieceNum;
}
