/// <summary>
/// One land of a plane map.
/// </summary>
public class C_Land
{
    public int id;
    public int landType;
    public int buildingType;
    public C_LandBoss monsterInfo;
    public int ownerID;
    public string ownerName;
}
