/*
 * Result code with a list of C_UnionMessageInfo message entries.
 */
using System.Collections.Generic;

public class C_UnionMessageResponse
{
    public int result;
    public List<C_UnionMessageInfo> unionMessageInfoList = new List<C_UnionMessageInfo>();
}
