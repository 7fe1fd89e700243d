/// <summary>
/// A statue of the relic palace.
/// </summary>
public class C_RelicStatue
{
    public int ID;
    public string name;
    public int quality;
    public int level;
    public double curExp;
    public double totalExp;
    public int addNum;
    public bool isActive;
    public bool alwaysEffective; //未激活时也生效
}
