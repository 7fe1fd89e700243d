/// <summary>
/// A change of energy.
/// </summary>
public class C_EnergyChange
{
    public double Energy;
    public long LastEnergyUseTime;
}
