/// <summary>
/// A hegemony nobility level-up and the new level's values.
/// </summary>
public class C_HegemonyNobilityLevelUp
{
    public int NewLevel;
    public int NewLevelLandGrow;
    public float NewLevelTaxRate;
    public int NextLevelRequireLandNum;
    public int NewLevelMaxTax;
}
