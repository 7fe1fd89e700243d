/// <summary>
/// A card's level and experience.
/// </summary>
public class C_CardLevelExperience
{
    public int CardInstanceID;
    public int Level;
    public double Experience;
}
