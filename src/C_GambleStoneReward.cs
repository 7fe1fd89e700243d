/// <summary>
/// One gamble stone reward: ore or a mystery stone.
/// </summary>
public class C_GambleStoneReward
{
    public C_Item mysteryStoneOreItem;
    public C_MysteryStoneInfo mysteryStoneInfo;
}
