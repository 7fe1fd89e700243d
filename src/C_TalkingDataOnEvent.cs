using System.Collections.Generic;

/// <summary>
/// An analytics event the server asks the client to send.
/// </summary>
public class C_TalkingDataOnEvent
{
    public string actionID;
    public Dictionary<string, object> dic = new Dictionary<string, object>(); //事件参数
}
