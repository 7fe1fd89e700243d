/// <summary>
/// Result code and the C_UnionSummary of the union found.
/// </summary>
public class C_UnionSearchResponse
{
    public int result;
    public C_UnionSummary unionSummary;
}
