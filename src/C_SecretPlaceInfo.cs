/// <summary>
/// Holds currentFloor, preFloor and highestFloor, a long autoUpEndTime and resetTimes.
/// </summary>
public class C_SecretPlaceInfo
{
    public int currentFloor;
    public int preFloor;
    public int highestFloor;
    public long autoUpEndTime;
    public int resetTimes;
}
