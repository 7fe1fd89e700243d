/// <summary>
/// Reply to buying in the mystery store.
/// </summary>
public class C_MysteryStoreBuyResult
{
    public int result;
    public C_RewardItem rewardItem;
}
