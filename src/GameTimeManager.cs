using System;

/// <summary>
/// The game clock. The server sends its time (milliseconds since 1970-01-01 UTC) with every
/// REALTIME message; the difference to the local clock is kept, and Local_MS is the local clock
/// moved by that difference, i.e. the server's time as of now.
/// </summary>
public class GameTimeManager
{
    static GameTimeManager sInstance;

    public static GameTimeManager instance
    {
        get
        {
            if (sInstance == null)
                sInstance = new GameTimeManager();
            return sInstance;
        }
    }

    /// <summary>Milliseconds in one day.</summary>
    public const long One_Day = 24L * 60 * 60 * 1000;

    /// <summary>
    /// The local time zone's offset from UTC in milliseconds. Added to Local_MS before dividing by
    /// One_Day, it gives the day number on the local calendar.
    /// </summary>
    public static readonly long Jetlag = (long)TimeZoneInfo.Local.GetUtcOffset(DateTime.UtcNow).TotalMilliseconds;

    // Server time minus local time, in milliseconds. 0 until the first REALTIME arrives.
    long mServerOffset;

    public void UpdateS2C_RealTime(long serverMS)
    {
        mServerOffset = serverMS - LocalClockMS();
    }

    public long Local_MS
    {
        get { return LocalClockMS() + mServerOffset; }
    }

    static long LocalClockMS()
    {
        return DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
    }
}
