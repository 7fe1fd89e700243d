/// <summary>
/// Result code with the name, icon and id of a created union.
/// </summary>
public class C_UnionCreateResponse
{
    public int result;
    public string name;
    public int icon;
    public int id;
}
