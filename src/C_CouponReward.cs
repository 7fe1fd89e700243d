/// <summary>
/// Reply to redeeming a coupon.
/// </summary>
public class C_CouponReward
{
    public int Result;
    public C_Reward Reward;
}
