/*
 * Carries a result code, a stageID and a detailList that starts empty.
 */
using System.Collections.Generic;

public class C_StageComplete
{
    public int result;
    public int stageID;
    public List<C_NormalStageDetail> detailList = new List<C_NormalStageDetail>();
}
