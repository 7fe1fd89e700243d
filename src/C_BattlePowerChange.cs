/// <summary>
/// A change of battle power.
/// </summary>
public class C_BattlePowerChange
{
    public int type;
    public double battlePower;
}
