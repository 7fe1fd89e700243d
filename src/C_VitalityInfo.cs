/*
 * Result code with the list of C_VitalityItem entries.
 */
using System.Collections.Generic;

public class C_VitalityInfo
{
    public int result;
    public List<C_VitalityItem> vitalityItemList = new List<C_VitalityItem>();
}
