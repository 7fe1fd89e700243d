/// <summary>
/// The reminders NoticeManager schedules; each value is the notification id it goes out under.
/// The altar takes six ids from Altar on (three days, 12:00 and 18:00), so OffLine comes after
/// them.
/// </summary>
public enum NoticeType
{
    BOSS,
    Altar,
    OffLine = Altar + 6,
}
