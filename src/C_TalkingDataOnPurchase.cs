/// <summary>
/// Carries an item string, an itemNumber count and a double price.
/// </summary>
public class C_TalkingDataOnPurchase
{
    public string item;
    public int itemNumber;
    public double price;
}
