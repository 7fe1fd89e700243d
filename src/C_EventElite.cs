/// <summary>
/// A hero that gets a bonus in an event.
/// </summary>
public class C_EventElite
{
    public int heroId;
    public int awakeTime;
    public float attributeX;
}
