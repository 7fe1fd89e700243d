/*
 * Holds a hunter level, three integer lists for treasure levels, piece counts and piece maximums,
 * and a list of C_TreasureStageBriefInfo stages.
 */
using System.Collections.Generic;

public class C_TreasureStageOption
{
    public int HunterLevel;
    public List<int> TreasureLevel = new List<int>();
    public List<int> PieceNum = new List<int>();
    public List<int> PieceMaxNum = new List<int>();
    public List<C_TreasureStageBriefInfo> StageList = new List<C_TreasureStageBriefInfo>();
}
