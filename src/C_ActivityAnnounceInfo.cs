/// <summary>
/// Announcement activity: the text shown for the activity and its time window.
/// </summary>
public class C_ActivityAnnounceInfo
{
    public int mainID;
    public int ID;
    public string endTime;
    public string startTime;
    public string activityContent;
}
