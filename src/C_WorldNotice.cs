/*
 * Holds a list of C_Notice entries, with no logic.
 */
using System.Collections.Generic;

public class C_WorldNotice
{
    public List<C_Notice> Notices = new List<C_Notice>();
}
