using System.Collections.Generic;

/// <summary>
/// A guild in full; recruitment and notice are already word-filtered.
/// </summary>
public class C_UnionDetail
{
    public int id;
    public string unionName;
    public int unionLevel;
    public int unionIcon;
    public string recruitment;
    public string notice;
    public List<C_UnionMemeber> memberList = new List<C_UnionMemeber>();
    public double unionExp;
    public List<C_UnionMemeber> requestMemeberList = new List<C_UnionMemeber>();
}
