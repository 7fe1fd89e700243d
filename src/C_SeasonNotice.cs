/*
 * Holds one seasonNotice and an eventNotices list that starts empty rather than null.
 */
using System.Collections.Generic;

public class C_SeasonNotice
{
    public C_Notice seasonNotice;
    public List<C_Notice> eventNotices = new List<C_Notice>();
}
