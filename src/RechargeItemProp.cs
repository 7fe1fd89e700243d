/// <summary>
/// One recharge or month card on the recharge screen: its name, price and text. Its goods id is
/// the one ChannelPay reads: 10000 + id for a recharge, 20000 + id for a month card.
/// </summary>
public class RechargeItemProp : UICustomProp
{
    public UILabel nameLabel;
    public UILabel priceLabel;
    public UILabel descriptionLabel;

    private int goodsIDCache;
    private int priceCache;
    private string nameCache;
    private int crystalCache;

    /// <param name="bought">The id is in the player's recharge records; until then the row shows
    /// the first-charge text.</param>
    public void ApplyInfo(RechargeConfigManager.RechargeConfig config, bool bought)
    {
        ApplyInfo(10000 + config.id, config.name, config.price, bought ? config.description : config.descriptionForFirstCharge, config.getCryStal);
    }

    /// <summary>
    /// A month card's table has no text; its crystals are the ones it gives at once.
    /// </summary>
    public void ApplyInfo(RechargeConfigManager.MonthCardConfig config)
    {
        ApplyInfo(20000 + config.id, config.name, config.price, string.Empty, config.rewardRightNow);
    }

    private void ApplyInfo(int goodsID, string goodsName, int price, string text, int crystal)
    {
        goodsIDCache = goodsID;
        nameCache = goodsName;
        priceCache = price;
        crystalCache = crystal;
        nameLabel.text = goodsName;
        priceLabel.text = price.ToString();
        descriptionLabel.text = text;
    }

    /// <summary>
    /// The order is asked for; its reply starts the channel's payment, whose end takes the wait down.
    /// </summary>
    public void OnBuyBtnClicked()
    {
        GameMain.instance.EnterWaitServerPanel();
        GameMain.instance.StartToPay(goodsIDCache, priceCache, nameCache, crystalCache);
    }
}
