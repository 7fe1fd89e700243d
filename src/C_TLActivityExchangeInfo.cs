/*
 * Holds an activity's mainID, an exchange item list that starts empty, and string start and end
 * times.
 */
using System.Collections.Generic;

public class C_TLActivityExchangeInfo
{
    public int mainID; //活动id
    public List<C_TLActivityExchangeItem> itemList = new List<C_TLActivityExchangeItem>();
    public string startTime;
    public string endTime;
}
