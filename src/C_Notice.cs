/// <summary>
/// A notice. The notice message carries no fields yet, so a built notice holds only its
/// defaults (ID 0); S2C_Build_SeasonNotice reads ID -1 as "no season notice".
/// </summary>
public class C_Notice
{
    public int ID;
}
