/// <summary>
/// Descriptor of an activity ranking: its id, time window and rank type.
/// </summary>
public class C_ActivityRankItem
{
    public int id;
    public string endTime;
    public string startTime;
    public int rankType;
}
