/// <summary>
/// Another player's combat stats as the server sends them with the player's details (the friend
/// info panel shows them). Rates and bonuses are fractions: 0.5 is 50%.
/// </summary>
public class FriendBattleInfo
{
    public double hp;
    public double clickDamage;
    public double reduceDamage;
    public double secondDamage;
    public double recover;

    public double criticalRate;
    public double criticalDamage;
    public double parryRate;
    public double parryDamage;

    public double finalTuningMultiplier;
    public double raiseEF;
    public double raiseMF;
    public double raiseGF;
    public double raiseExplore;
}
