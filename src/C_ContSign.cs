using System.Collections.Generic;

/// <summary>
/// Daily sign-in state for one month.
/// </summary>
public class C_ContSign
{
    public int signMonth;
    public int signNum;
    public int lastSignDay;
    public List<C_ContSignDetail> contSignDetailList = new List<C_ContSignDetail>();
}
