/*
 * Carries a result code, an idList that starts empty, talent, diamond and tabID.
 */
using System.Collections.Generic;

public class C_TalentRemoveResponse
{
    public int result;
    public List<int> idList = new List<int>();
    public long talent;
    public int diamond;
    public int tabID;
}
