/*
 * Holds a GroupID, current and max ContWinNum, and a StageList of briefs that starts empty.
 */
using System.Collections.Generic;

public class C_ScuffleStageOption
{
    public int GroupID;
    public int ContWinNum;
    public int MaxContWinNum;
    public List<C_ScuffleStageBriefInfo> StageList = new List<C_ScuffleStageBriefInfo>();
}
